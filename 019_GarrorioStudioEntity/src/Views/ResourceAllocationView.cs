/*
 * Each property of this class is tied by its FieldAttribute to a c-prefixed column of the view
 * named in ViewAttribute. The class adds no logic of its own, so a loaded object holds exactly
 * what that row gave. It derives straight from BaseEntity, so the Id-based Equals and GetHashCode
 * of StudioEntity do not apply to it.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Views
{
    /// <summary>
    /// Class Name     : ResourceAllocationView
    /// Inherits       : RalriNix.BaseEntity
    /// Description    : One row of the view vResourceAllocation: a resource allocation with the
    ///                  name of its resource.
    /// </summary>
    [ViewAttribute("SELECT * FROM vResourceAllocation")]
    public class ResourceAllocationView : BaseEntity
    {
        /// <summary>
        /// The backing fields start at their type defaults: 0, null, or DateTime.MinValue for the
        /// three dates.
        /// </summary>
        private int _Id;
        private int _ResourceId;
        private string _ResourceName;
        private DateTime _AllocatedDate;
        private DateTime _StartTime;
        private DateTime _EndTime;

        [FieldAttribute("cId")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// ResourceName arrives with the row from the view; it is not read through a Resource
        /// entity by ResourceId.
        /// </summary>
        [FieldAttribute("cResourceId")]
        public int ResourceId
        {
            get { return _ResourceId; }
            set { _ResourceId = value; }
        }

        [FieldAttribute("cResourceName")]
        public string ResourceName
        {
            get { return _ResourceName; }
            set { _ResourceName = value; }
        }

        [FieldAttribute("cAllocatedDate")]
        public DateTime AllocatedDate
        {
            get { return _AllocatedDate; }
            set { _AllocatedDate = value; }
        }

        /// <summary>
        /// StartTime and EndTime are whole DateTime values, so a caller that shows only the time of
        /// day must format them itself, as Roster.TimesToDisplay does with "HH:mm".
        /// </summary>
        [FieldAttribute("cStartTime")]
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        [FieldAttribute("cEndTime")]
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
    }
}
