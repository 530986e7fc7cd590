using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Mestre.Properties;

namespace Mestre.classes
{
    /// <summary>
    /// Opções que uma tela guarda entre uma abertura e outra, por tela e usuário (tabela custom_settings).
    /// </summary>
    public class custom_settings
    {
        comandos_sql Consulta = new comandos_sql();
        string formulario;

        public custom_settings(string formulario)
        {
            this.formulario = formulario;
        }

        /// <summary>O valor salvo da opção; uma opção nunca salva lança KeyNotFoundException.</summary>
        public object RetornaPropriedade(string nome)
        {
            DataTable dt = Consulta.RetornaDataSet("SELECT valor FROM custom_settings WHERE formulario = @p0 AND usuario = @p1 AND nome = @p2",
                formulario, Settings.Default.SettingUsuario, nome).Tables[0];
            if (dt.Rows.Count == 0)
                throw new KeyNotFoundException("Opção não salva: " + nome);
            return dt.Rows[0]["valor"];
        }

        public void SalvarCofig(List<DictionaryEntry> parametros)
        {
            foreach (DictionaryEntry parametro in parametros)
                Consulta.RetornaUpdate("INSERT INTO custom_settings (formulario, usuario, nome, valor) VALUES (@p0, @p1, @p2, @p3) " +
                    "ON CONFLICT (formulario, usuario, nome) DO UPDATE SET valor = EXCLUDED.valor",
                    formulario, Settings.Default.SettingUsuario, parametro.Key.ToString(), Convert.ToString(parametro.Value));
        }
    }
}
