/*
 * Edits the company's PDV parameter 78, one string of fields separated by "|". The constructor
 * splits it: field 0 is a comma list of payment item codes, ticked in clbFormas among the
 * company's enabled payment types from table 25. The fields at posicoes set the eight check boxes,
 * field 7 sets the combo index and field 9 sets the number. A missing row or a short string leaves
 * the remaining options false or 0. Saving rebuilds all 11 fields in the same positions, updates
 * the row, tells the open PDV to reload and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;

namespace financeiro2
{
    /// <summary>
    /// Configurações do PDV (parâmetro 78, campo_string): "formas|perguntar ao excluir|alterar unitário|
    /// imprimir ao fechar|visualizar antes|títulos de comissão|modo código de barras|emissor do cupom
    /// (0 CF-e, 1 NFC-e)|somar acréscimo ao total|tipo de impressora|somente o gerente estorna".
    /// </summary>
    public class Fn_19_20 : Form
    {
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql Consulta = new comandos_sql();

        private CheckedListBox clbFormas;
        private CheckBox[] ckOpcoes;
        private ComboBox cbEmissorCupom;
        private NumericUpDown nudTipoImpressora;
        private Label lblEmissorCupom;
        private Label lblTipoImpressora;
        private Button btnSalvar;

        // The positions of the check boxes in the string; 7 and 9 are the combo and the number.
        private static readonly int[] posicoes = { 1, 2, 3, 4, 5, 6, 8, 10 };
        /// <summary>
        /// Paired by index with posicoes and ckOpcoes, so textos[6] "Somar acréscimo ao total" is
        /// stored at field 8. InitializeComponent sizes ckOpcoes from textos while the loops walk
        /// posicoes, so both arrays must keep the same length.
        /// </summary>
        private static readonly string[] textos = { "Perguntar antes de excluir item", "Alterar preço unitário", "Imprimir ao fechar a venda",
            "Visualizar antes de imprimir", "Gerar títulos de comissão", "Modo código de barras", "Somar acréscimo ao total", "Somente o gerente estorna" };

        public Fn_19_20()
        {
            // Must come first because it creates ckOpcoes and the other controls that the reads
            // below fill.
            InitializeComponent();
            DataTable dtParametro = Consulta.RetornaDataSet("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @p0 AND item = 78", Empresa).Tables[0];
            string[] campos = dtParametro.Rows.Count > 0 ? dtParametro.Rows[0]["campo_string"].ToString().Split('|') : new string[0];
            // For "1,3|true|..." this gives ["1","3"]. An empty field 0 gives [""], which matches
            // no item.
            List<string> formas = campos.Length > 0 ? campos[0].Split(',').ToList() : new List<string>();

            DataTable dtFormas = Consulta.RetornaDataSet("SELECT t.item, t.descricao FROM empresa_pagamentos e, tabelasitens t " +
                " WHERE e.empresa_id = @p0 AND e.opcao = true AND t.tabela_id = 25 AND t.item = e.item ORDER BY t.item", Empresa).Tables[0];
            // Only enabled payment types are listed. A code stored in the string but no longer
            // enabled is not shown, so it is dropped on the next save.
            foreach (DataRow dr in dtFormas.Rows)
                clbFormas.Items.Add(new Forma { item = dr["item"].ToString(), descricao = dr["descricao"].ToString() }, formas.Contains(dr["item"].ToString()));

            for (int i = 0; i < posicoes.Length; i++)
                ckOpcoes[i].Checked = campos.Length > posicoes[i] && Convert.ToBoolean(campos[posicoes[i]]);
            cbEmissorCupom.SelectedIndex = campos.Length > 7 ? Convert.ToInt32(campos[7]) : 0;
            nudTipoImpressora.Value = campos.Length > 9 ? Convert.ToInt32(campos[9]) : 0;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Slots 0 to 10: slot 0, the eight posicoes, 7 and 9 together fill all 11.
            string[] campos = new string[11];
            campos[0] = string.Join(",", clbFormas.CheckedItems.Cast<Forma>().Select(f => f.item));
            for (int i = 0; i < posicoes.Length; i++)
                campos[posicoes[i]] = ckOpcoes[i].Checked.ToString().ToLower();
            campos[7] = cbEmissorCupom.SelectedIndex.ToString();
            // The "0" format writes the decimal with no fraction, so Convert.ToInt32 can parse it
            // on load.
            campos[9] = nudTipoImpressora.Value.ToString("0");

            Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string = @p0 WHERE empresa_id = @p1 AND item = 78", string.Join("|", campos), Empresa);
            // The open PDV reads its parameters again, so the new payment keys and switches apply at once.
            Fn_19_00.fn_19_00?.CarregaParametros();
            Close();
        }

        /// <summary>
        /// The list shows ToString, for example "3 - " followed by the description, while only item
        /// is saved in field 0.
        /// </summary>
        private class Forma
        {
            public string item;
            public string descricao;

            public override string ToString()
            {
                return item + " - " + descricao;
            }
        }

        private void InitializeComponent()
        {
            this.clbFormas = new System.Windows.Forms.CheckedListBox();
            this.ckOpcoes = new System.Windows.Forms.CheckBox[textos.Length];
            this.lblEmissorCupom = new System.Windows.Forms.Label();
            this.cbEmissorCupom = new System.Windows.Forms.ComboBox();
            this.lblTipoImpressora = new System.Windows.Forms.Label();
            this.nudTipoImpressora = new System.Windows.Forms.NumericUpDown();
            this.btnSalvar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTipoImpressora)).BeginInit();
            this.SuspendLayout();
            // 
            // clbFormas
            // 
            this.clbFormas.CheckOnClick = true;
            this.clbFormas.Location = new System.Drawing.Point(12, 12);
            this.clbFormas.Name = "clbFormas";
            this.clbFormas.Size = new System.Drawing.Size(260, 304);
            // 
            // ckOpcoes
            // 
            for (int i = 0; i < textos.Length; i++)
            {
                this.ckOpcoes[i] = new System.Windows.Forms.CheckBox();
                this.ckOpcoes[i].Location = new System.Drawing.Point(290, 12 + i * 26);
                this.ckOpcoes[i].Name = "ckOpcao" + posicoes[i];
                this.ckOpcoes[i].Size = new System.Drawing.Size(250, 22);
                this.ckOpcoes[i].Text = textos[i];
                this.Controls.Add(this.ckOpcoes[i]);
            }
            // 
            // lblEmissorCupom
            // 
            this.lblEmissorCupom.Location = new System.Drawing.Point(290, 230);
            this.lblEmissorCupom.Size = new System.Drawing.Size(120, 20);
            this.lblEmissorCupom.Text = "Emissor do cupom";
            // 
            // cbEmissorCupom
            // 
            this.cbEmissorCupom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmissorCupom.Items.AddRange(new object[] { "CF-e (SAT)", "NFC-e" });
            this.cbEmissorCupom.Location = new System.Drawing.Point(420, 227);
            this.cbEmissorCupom.Name = "cbEmissorCupom";
            this.cbEmissorCupom.Size = new System.Drawing.Size(120, 21);
            // 
            // lblTipoImpressora
            // 
            this.lblTipoImpressora.Location = new System.Drawing.Point(290, 260);
            this.lblTipoImpressora.Size = new System.Drawing.Size(120, 20);
            this.lblTipoImpressora.Text = "Tipo de impressora";
            // 
            // nudTipoImpressora
            // 
            this.nudTipoImpressora.Location = new System.Drawing.Point(420, 257);
            this.nudTipoImpressora.Name = "nudTipoImpressora";
            this.nudTipoImpressora.Size = new System.Drawing.Size(60, 20);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(440, 292);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 24);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // Fn_19_20
            // 
            this.ClientSize = new System.Drawing.Size(556, 328);
            this.Controls.Add(this.clbFormas);
            this.Controls.Add(this.lblEmissorCupom);
            this.Controls.Add(this.cbEmissorCupom);
            this.Controls.Add(this.lblTipoImpressora);
            this.Controls.Add(this.nudTipoImpressora);
            this.Controls.Add(this.btnSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Fn_19_20";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurações do PDV";
            ((System.ComponentModel.ISupportInitialize)(this.nudTipoImpressora)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
