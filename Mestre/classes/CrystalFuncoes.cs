/*
 * Wraps one value as the single discrete value that a Crystal Reports parameter field takes, ready
 * to apply to a report.
 */
using CrystalDecisions.Shared;

namespace Mestre.classes
{
    public static class CrystalFuncoes
    {
        /// <summary>One discrete value for a report parameter.</summary>
        public static ParameterValues DefinirParametros(object valor)
        {
            ParameterValues valores = new ParameterValues();
            valores.Add(new ParameterDiscreteValue { Value = valor });
            return valores;
        }
    }
}
