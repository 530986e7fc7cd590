using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Meus_Controles;
using CrystalDecisions.Windows.Forms;
using Mestre;
using padrao;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using financeiro2;
using System.Data.SqlClient;
using dataset;
using System.Collections;

namespace financeiro2
{
    public partial class Fn_15_00 : Form_pai2
    {
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void rb_nfe_Click(object sender, EventArgs e)
        {

        }

        private void Fn_15_00_Load(object sender, EventArgs e)
        {


        }

        private void rb_nfe_CheckedChanged(object sender, EventArgs e)
        {
            pnTabVenda.Visible = false;
            RadioButton rb = (RadioButton)sender;
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;
            rbNaoFaturado.Visible = rb_pedidos.Checked;

            if (rb_nfe.Checked)
            {
                rb_agrupa_cfop.Visible = true;
                rb_agrupa_ncm.Visible = true;
                btn_cfops.Visible = true;
                btn_clientes_Click(sender, e);
                panel_nfe.Visible = true;
                cb_ordem.Items.Clear();
                cb_ordem.Items.Add("CÓDIGO");
                cb_ordem.Items.Add("DESCRIÇÃO");
                cb_ordem.Items.Add("UNITÁRIO");
                cb_ordem.Items.Add("QUANTIDADE");
                cb_ordem.Items.Add("IPI");
                cb_ordem.Items.Add("ICMS ST");
                cb_ordem.Items.Add("DESCONTO");
                cb_ordem.Items.Add("QTDE VENDIDA");                
                cb_ordem.SelectedIndex = 0;
            }
            else if (rb_rps.Checked || rb_pedidos.Checked)
            {
                cb_ordem.Items.Clear();
                btn_cfops.Visible = false;
                btn_clientes_Click(sender, e);
                panel_pedidos.Visible = false;
                if (rb_agrupa_cfop.Checked) rb_nao_agrupa.Checked = true;
                if (rb_agrupa_ncm.Checked) rb_nao_agrupa.Checked = true;
                rb_agrupa_cfop.Visible = false;
                rb_agrupa_ncm.Visible = false;
                panel_nfe.Visible = false;
                cb_ordem.Items.Add("CÓDIGO");
                cb_ordem.Items.Add("DESCRIÇÃO");
                cb_ordem.Items.Add("UNITÁRIO");
                cb_ordem.Items.Add("QUANTIDADE");
                cb_ordem.Items.Add("QTDE VENDIDA");
                cb_ordem.SelectedIndex = 0;
                if (rb_pedidos.Checked)
                {
                    panel_pedidos.Visible = true;
                    cb_tipo_pedido.SelectedIndex = 0;
                }
            }

            btnTabelaVenda.Visible = rb_pedidos.Checked;
        }

        private void ck_ipi_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            ck.ForeColor = ck.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void Fn_15_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                List<DictionaryEntry> param = new List<DictionaryEntry>();
                int tipo = 0;
                string ordem = cb_ordem.Text;
                int order = 0;
                int agrupa = 0;
                int periodo = 0;

                if (rb_nfe.Checked)
                    tipo = 1;
                else if (rb_rps.Checked)
                    tipo = 2;
                else if (rbCFe.Checked)
                    tipo = 3;
                else if (rb_pedidos.Checked)
                    tipo = 4;

                if (rb_crescente.Checked)
                    order = 1;
                else if (rb_decrescente.Checked)
                    order = 2;
                if (rb_agrupa_cliente.Checked)
                    agrupa = 1;
                else if (rb_agrupa_cfop.Checked)
                    agrupa = 2;
                else if (rb_nao_agrupa.Checked)
                    agrupa = 3;
                else if (rb_agrupa_ncm.Checked)
                    agrupa = 4;
                if (rb_periodo.Checked)
                    periodo = 1;
                else if (rb_mes.Checked)
                    periodo = 2;

                param.Add(new DictionaryEntry("tipo_consulta", tipo));
                param.Add(new DictionaryEntry("tipo_ordem", ordem));
                param.Add(new DictionaryEntry("tipo_ordem2", order));
                param.Add(new DictionaryEntry("tipo_agrupa", agrupa));
                param.Add(new DictionaryEntry("tipo_filtro", periodo));
                param.Add(new DictionaryEntry("ipi", ck_ipi.Checked.ToString()));
                param.Add(new DictionaryEntry("desconto", ck_desconto.Checked.ToString()));
                param.Add(new DictionaryEntry("icmsst", ck_st_icms.Checked.ToString()));
                param.Add(new DictionaryEntry("icms", ck_icms.Checked.ToString()));
                config.SalvarCofig(param);            
            }
            catch { }
        }

        private void rb_crescente_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;
        }
    }
}
