namespace RalriNix
{
    /// <summary>
    /// An option that sorts by the sorter it is given; the query builders treat it as that sorter.
    /// </summary>
    public class SortCriteria : Sorter
    {
        private Sorter sorter;

        public SortCriteria(Sorter sorter)
        {
            this.sorter = sorter;
        }

        public override string GetCondition()
        {
            sorter.EntityType = EntityType;
            return sorter.GetCondition();
        }
    }
}
