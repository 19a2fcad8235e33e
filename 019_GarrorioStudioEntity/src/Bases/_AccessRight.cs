/*
 * Maps a row of tAccessRight to an object, each property naming its column through FieldAttribute;
 * the properties only store and return their fields, with no checks of their own.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _AccessRight
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tAccessRight
    /// </summary>
    [System.Serializable]
    [TableAttribute("tAccessRight")]
    public class _AccessRight : StudioEntity
    {
        #region Membes
        /// <summary>
        /// AccessRight.ActionEnum parses this with Enum.Parse, so a null value or one that names no
        /// ActionEnumeration member makes that getter throw.
        /// </summary>
        private string _Action;
        /// <summary>
        /// Non-nullable, so a new object holds 0 here until a value is set.
        /// </summary>
        private int _EmployeeId;
        private int _Id;
        /// <summary>
        /// False on a new object, so a right that is never set allows nothing.
        /// </summary>
        private bool _IsAllowed;
        /// <summary>
        /// A string, unlike the int keys EmployeeId and Id.
        /// </summary>
        private string _ResourceId;
        #endregion
        #region Fields
        #region AccessRight Fields
       [FieldAttribute("cAction")]
       public string Action
       {
          get{ return _Action;}
          set{ _Action = value;}
       }

       [FieldAttribute("cEmployeeId")]
       public int EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cIsAllowed")]
       public bool IsAllowed
       {
          get{ return _IsAllowed;}
          set{ _IsAllowed = value;}
       }

       [FieldAttribute("cResourceId")]
       public string ResourceId
       {
          get{ return _ResourceId;}
          set{ _ResourceId = value;}
       }

        #endregion
        #endregion
    }
}
