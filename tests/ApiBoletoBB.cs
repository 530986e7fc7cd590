using System;
using System.Net.Sockets;
using System.Threading;
using Mestre.Properties;

namespace tests
{
    /// <summary>
    /// Starts, once per run, the stand-in of Banco do Brasil's boleto API (stubs/BoletoApiBB) inside
    /// the test process, at the address of setting UrlApiBoletoBB2, with the boletos of the test database.
    /// </summary>
    public static class ApiBoletoBB
    {
        public const string Convenio = "1234567";
        private static bool iniciada;

        public static void Iniciar()
        {
            if (iniciada)
                return;
            iniciada = true;
            int porta = new Uri(Settings.Default.UrlApiBoletoBB(2)).Port;
            new Thread(() =>
            {
                try
                {
                    BoletoApiBB.Program.Main(new[] { porta.ToString(), Convenio, Settings.Default.ConnectionString });
                }
                catch (Exception e) when (!(e is ThreadAbortException))
                {
                    Console.WriteLine("BoletoApiBB: " + e.Message);
                }
            }) { IsBackground = true }.Start();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", porta).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
