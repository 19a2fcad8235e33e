namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AmountOutwardHeader
    /// Inherits       : Garrorio.Studio.Entity.Bases._AmountOutwardHeader
    /// </summary>
    [System.Serializable]
    public class AmountOutwardHeader : Garrorio.Studio.Entity.Bases._AmountOutwardHeader
    {
        /// <summary>
        /// SourceType read and written as an OutwardSourceTypeEnum member.
        /// </summary>
        public OutwardSourceTypeEnum SourceTypeEnum
        {
            get { return (OutwardSourceTypeEnum)SourceType; }
            set { SourceType = (int)value; }
        }
    }
}
