using System;
using RalriNix.Exceptions;

namespace RalriNix
{
	/// <summary>
	/// This is the base class from which all entity classes inherit. This is primarilly designed to maintain a link with the Session object (which cannot be attached with the entity object otherwise.)
	/// </summary>
    [Serializable]
    public class BaseEntity
	{
        [NonSerialized]
		protected RalriNixSession session = null;

		/// <summary>
		/// Gets or sets the Session handle for this instance.
		/// </summary>
		public RalriNixSession Session
		{
			get 
			{
				// Reading the session throws instead of returning null. The field is not
				// serialized, so it is null after deserialization until it is set again.
				if (session == null) throw new SessionNullException();
				return session;
			}
			set { this.session = value; }
        }
    }
}
