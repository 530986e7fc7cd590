// Stand-in for SAP Crystal Reports' CrystalDecisions.CrystalReports.Engine, which can't be had here.
// It renders nothing: a report keeps the tables and parameter values its caller sets, and
// CrystalReportViewer shows them. Only the members the ERP's code calls are declared.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public Database Database { get; }
        public DataDefinition DataDefinition { get; }

        public ReportDocument()
        {
            Database = new Database(NomesTabelas);
            DataDefinition = new DataDefinition(NomesParametros);
        }

        // The report's table and parameter names, as a report file would declare them.
        protected virtual string[] NomesTabelas => new string[0];
        protected virtual string[] NomesParametros => new string[0];
    }

    public class ReportClass : ReportDocument
    {
    }

    public class Database
    {
        public Tables Tables { get; }

        internal Database(string[] nomes)
        {
            Tables = new Tables(nomes);
        }
    }

    public class Tables : List<Table>
    {
        internal Tables(string[] nomes)
        {
            foreach (string nome in nomes)
                Add(new Table(nome));
        }

        public Table this[string name]
        {
            get { return Find(t => t.Name == name) ?? throw new KeyNotFoundException("Tabela do relatório não encontrada: " + name); }
        }
    }

    public class Table
    {
        public string Name { get; }
        public DataTable Dados { get; private set; }

        internal Table(string nome)
        {
            Name = nome;
        }

        public void SetDataSource(object dataSource)
        {
            // Only a DataTable is accepted here: a DataSet or any other source throws
            // InvalidCastException, whereas Crystal Reports' SetDataSource also takes a DataSet,
            // an IDataReader or an IEnumerable.
            Dados = (DataTable)dataSource;
        }
    }

    public class DataDefinition
    {
        public ParameterFieldDefinitions ParameterFields { get; }

        internal DataDefinition(string[] nomes)
        {
            ParameterFields = new ParameterFieldDefinitions(nomes);
        }
    }

    public class ParameterFieldDefinitions : List<ParameterFieldDefinition>
    {
        internal ParameterFieldDefinitions(string[] nomes)
        {
            foreach (string nome in nomes)
                Add(new ParameterFieldDefinition(nome));
        }

        public ParameterFieldDefinition this[string name]
        {
            get { return Find(p => p.Name == name) ?? throw new KeyNotFoundException("Parâmetro do relatório não encontrado: " + name); }
        }
    }

    public class ParameterFieldDefinition
    {
        public string Name { get; }
        public ParameterValues CurrentValues { get; private set; } = new ParameterValues();

        internal ParameterFieldDefinition(string nome)
        {
            Name = nome;
        }

        public void ApplyCurrentValues(ParameterValues values)
        {
            CurrentValues = values;
        }
    }
}
