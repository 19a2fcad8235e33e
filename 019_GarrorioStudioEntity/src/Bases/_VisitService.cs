/*
 * Holds one tVisitService row: five private members, each behind a property whose FieldAttribute
 * gives its column, with no checks in the accessors. Duration, Id, ServiceId and VisitId are plain
 * ints that start at 0.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _VisitService
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tVisitService
    /// </summary>
    [System.Serializable]
    [TableAttribute("tVisitService")]
    public class _VisitService : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Duration is stored as set, and nothing here rejects zero or a negative count.
        /// </summary>
        private int _Duration;
        private int _Id;
        /// <summary>
        /// This is the only nullable member, so a row can have no resource allocation, and null is
        /// kept as null rather than turned into 0.
        /// </summary>
        private int? _ResourceAllocationId;
        private int _ServiceId;
        private int _VisitId;
        #endregion
        #region Fields
        #region VisitService Fields
       [FieldAttribute("cDuration")]
       public int Duration
       {
          get{ return _Duration;}
          set{ _Duration = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cResourceAllocationId")]
       public int? ResourceAllocationId
       {
          get{ return _ResourceAllocationId;}
          set{ _ResourceAllocationId = value;}
       }

       [FieldAttribute("cServiceId")]
       public int ServiceId
       {
          get{ return _ServiceId;}
          set{ _ServiceId = value;}
       }

       [FieldAttribute("cVisitId")]
       public int VisitId
       {
          get{ return _VisitId;}
          set{ _VisitId = value;}
       }

        #endregion
        #endregion
    }
}
