// Stand-in: CF-e emission and cancellation (SAT device not rebuilt, see nota_pdv).
namespace nota
{
    public class Nt_02_00 : nota_pdv
    {
        public static Nt_02_00 nt_02_00;
        public bool cancelamento_direto = false;

        public Nt_02_00()
        {
            nt_02_00 = this;
            Name = "Nt_02_00";
        }

        protected override string Titulo()
        {
            return (cancelamento_direto ? "Cancelamento de " : "Emissão de ") + modelo_enviado;
        }
    }
}
