namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AmountInwardHeader
    /// Inherits       : Garrorio.Studio.Entity.Bases._AmountInwardHeader
    /// </summary>
    [System.Serializable]
    public class AmountInwardHeader : Garrorio.Studio.Entity.Bases._AmountInwardHeader
    {
        /// <summary>
        /// SourceType read and written as an InwardSourceTypeEnum member.
        /// </summary>
        public InwardSourceTypeEnum SourceTypeEnum
        {
            get { return (InwardSourceTypeEnum)SourceType; }
            set { SourceType = (int)value; }
        }
    }
}
