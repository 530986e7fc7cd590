using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

namespace Mestre
{
    /// <summary>What the screens read of the signed-in user.</summary>
    public class ConfigUsuario
    {
        public int Vendedor;
        public int idCaixa;
        public string NomeCaixa = "";
    }

    /// <summary>
    /// The main MDI window: loads the company, the user and the programs the user may open, and
    /// opens them from its menu.
    /// </summary>
    public class Ge_00_00 : Form
    {
        public static Ge_00_00 mestre;

        public ConfigUsuario configUsuario = new ConfigUsuario();
        public DataTable dt_menus_itens;
        public string nome_empresa;
        public string primeira_entrada_caixa = "";
        public int Tipo;
        public int TipoUsuario;

        private readonly MenuStrip menuStrip1 = new MenuStrip();
        public readonly ToolStripMenuItem menuProgramas = new ToolStripMenuItem("Programas");

        public Ge_00_00()
        {
            mestre = this;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1200, 760);
            WindowState = FormWindowState.Maximized;
            menuStrip1.Items.Add(menuProgramas);
            MainMenuStrip = menuStrip1;
            Controls.Add(menuStrip1);
            CarregaDados();
        }

        private void CarregaDados()
        {
            comandos_sql consulta = new comandos_sql();
            int empresa = Settings.Default.SettingEmpresa;
            string usuario = Settings.Default.SettingUsuario;

            nome_empresa = consulta.RetornaDataSet("SELECT nome FROM diversos WHERE record_id = @p0", empresa).Tables[0].Rows[0]["nome"].ToString();
            Text = nome_empresa;

            DataTable dtUsuario = consulta.RetornaDataSet("SELECT * FROM usuarios WHERE empresa_id = @p0 AND login = @p1", empresa, usuario).Tables[0];
            if (dtUsuario.Rows.Count > 0)
            {
                DataRow dr = dtUsuario.Rows[0];
                TipoUsuario = Convert.ToInt32(dr["tipo_usuario"]);
                configUsuario.Vendedor = Convert.ToInt32(dr["vendedor"]);
                configUsuario.idCaixa = Convert.ToInt32(dr["caixa_id"]);
                configUsuario.NomeCaixa = dr["nome_caixa"].ToString();
            }

            dt_menus_itens = consulta.RetornaDataSet("SELECT programa, descricao, tipo FROM menus_itens WHERE empresa_id = @p0 AND usuario = @p1 ORDER BY programa", empresa, usuario).Tables[0];

            Assembly financeiro2 = Assembly.LoadFrom("financeiro2.dll");
            foreach (DataRow dr in dt_menus_itens.Rows)
            {
                string programa = dr["programa"].ToString();
                Type tipo = financeiro2.GetType("financeiro2." + programa);
                if (tipo == null || !typeof(Form).IsAssignableFrom(tipo))
                    continue;
                ToolStripMenuItem item = new ToolStripMenuItem(programa + " - " + dr["descricao"]) { Name = programa };
                item.Click += (sender, e) => AbrirPrograma(programa);
                menuProgramas.DropDownItems.Add(item);
            }
        }

        /// <summary>Opens a program of financeiro2.dll as an MDI child, created by name.</summary>
        public Form AbrirPrograma(string programa)
        {
            Assembly assembly = Assembly.LoadFrom("financeiro2.dll");
            Tipo = 0;
            Form frm = (Form)assembly.CreateInstance("financeiro2." + programa);
            frm.MdiParent = this;
            // Shown normal first: Mono gives a form shown maximized a 2x2 normal size to come back to.
            FormWindowState estado = frm.WindowState;
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
            frm.WindowState = estado;
            return frm;
        }
    }
}
