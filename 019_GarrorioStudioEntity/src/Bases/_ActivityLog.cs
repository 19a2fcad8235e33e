/*
 * Maps a row of tActivityLog to an object, each property naming its column through FieldAttribute;
 * the properties only store and return their fields.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _ActivityLog
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tActivityLog
    /// </summary>
    [Serializable]
    [TableAttribute("tActivityLog")]
    public class _ActivityLog : StudioEntity
    {
        #region Membes
        private string _Action;
        /// <summary>
        /// A non-nullable DateTime, so an entry that is never given a date holds DateTime.MinValue
        /// instead of null.
        /// </summary>
        private DateTime _Date;
        /// <summary>
        /// 0 on a new object until a value is set.
        /// </summary>
        private int _Id;
        /// <summary>
        /// A free-form string, null until assigned.
        /// </summary>
        private string _XtraInfo;
        #endregion
        #region Fields
        #region ActivityLog Fields
       [FieldAttribute("cAction")]
       public string Action
       {
          get{ return _Action;}
          set{ _Action = value;}
       }

       [FieldAttribute("cDate")]
       public DateTime Date
       {
          get{ return _Date;}
          set{ _Date = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cXtraInfo")]
       public string XtraInfo
       {
          get{ return _XtraInfo;}
          set{ _XtraInfo = value;}
       }

        #endregion
        #endregion
    }
}
