// Stand-in: NFC-e emission (tax authority not rebuilt, see nota_pdv).
namespace nota
{
    public class Nt_08_00 : nota_pdv
    {
        public static Nt_08_00 nt_08_00;

        public Nt_08_00()
        {
            nt_08_00 = this;
            Name = "Nt_08_00";
        }
    }
}
