using System;
using System.Configuration;

namespace Mestre.Properties
{
    /// <summary>
    /// The program's settings, read from its configuration file (App.config).
    /// </summary>
    public sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public int SettingEmpresa { get; set; } = Convert.ToInt32(ConfigurationManager.AppSettings["SettingEmpresa"]);
        public string SettingUsuario { get; set; } = ConfigurationManager.AppSettings["SettingUsuario"];
        public string SettingCnpj { get; set; } = ConfigurationManager.AppSettings["SettingCnpj"];
        /// <summary>The non-fiscal printer: a printer share or a file the receipts are written to.</summary>
        public string SettingImpressora { get; set; } = ConfigurationManager.AppSettings["SettingImpressora"];
        public string ConnectionString { get; set; } = ConfigurationManager.ConnectionStrings["financeiro"]?.ConnectionString;
        /// <summary>Base address of Banco do Brasil's boleto API for the ambiente (1 production, 2 homologation).</summary>
        public string UrlApiBoletoBB(int ambiente) => ConfigurationManager.AppSettings["UrlApiBoletoBB" + ambiente];
    }
}
