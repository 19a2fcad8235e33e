/*
 * Option carries a session and yields an empty condition by default. Sorter adds the property and
 * entity type to sort on and resolves that property to its mapped column through DAUtils, throwing
 * SorterPropertyNotFoundException when it is missing or unmapped, so subclasses can build ORDER BY
 * terms.
 */
namespace RalriNix
{
	public class Option
	{
        protected RalriNixSession session;
        public RalriNixSession Session
        {
            get { return session; }
            set { session = value; }
        }

        public virtual string GetCondition()
		{
			return string.Empty;
		}
	}
	
	public class Sorter: Option
	{
		System.Type type;
		
		string property;

		public string Property
		{
			get { return property; }
			set { property = value; }
		}
		
		public System.Type EntityType
		{
			get { return type; }
			set { type = value; }
		}

		protected string GetFieldName(System.Type type, string Property)
		{
			string name = new DAUtils(Session).GetFieldName(type, Property);
			
			if (name != string.Empty)
				return name;
			
			throw new RalriNix.Exceptions.SorterPropertyNotFoundException(type, Property);
		}

		protected string GetFieldName(object obj, string Property)
		{
			string name = new DAUtils(Session).GetFieldName(obj, Property);
			
			if (name != string.Empty)
				return name;
			
			throw new RalriNix.Exceptions.SorterPropertyNotFoundException(obj.GetType(), Property);
		}
	}
}
