/*
 * A filter that matches rows where the column mapped from Property holds a value, giving "<field>
 * is not null " for tables or for views.
 */
namespace RalriNix {
    public class IsNotNullFilter : Filter {
        public IsNotNullFilter(string Property) {
            this.Property = Property;
        }

        override public string GetCondition() {
            DAUtils d = new DAUtils(this.Session);
            return base.GetFieldName(this.Property) + " is not null ";
        }

        override public string GetConditionForView() {
            DAUtils d = new DAUtils(this.Session);
            return base.GetFieldNameForView(this.Property) + " is not null ";
        }
    }
}
