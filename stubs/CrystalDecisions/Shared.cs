// Stand-in for SAP Crystal Reports' CrystalDecisions.Shared, which can't be had here.
using System.Collections;

namespace CrystalDecisions.Shared
{
    public class ParameterValue
    {
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : CollectionBase
    {
        public void Add(ParameterValue value)
        {
            List.Add(value);
        }

        public ParameterValue this[int index] => (ParameterValue)List[index];
    }
}
