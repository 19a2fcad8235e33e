using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A Sage tax code (T0 to T99) and its rate.
    /// </summary>
    [Serializable]
    public class SageTaxCode
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private double rate;

        public double Rate
        {
            get { return rate; }
            set { rate = value; }
        }
    }
}
