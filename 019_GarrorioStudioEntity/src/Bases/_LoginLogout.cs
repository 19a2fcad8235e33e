/*
 * Holds one login and logout pair for an employee as private fields behind get/set properties on a
 * StudioEntity subclass, tagged by TableAttribute and per-property FieldAttribute names, with no
 * checks on the values.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _LoginLogout
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tLoginLogout
    /// </summary>
    [Serializable]
    [TableAttribute("tLoginLogout")]
    public class _LoginLogout : StudioEntity
    {
        #region Membes
        private int _EmployeeId;
        private int _Id;
        private DateTime _LoginTime;
        /// <summary>
        /// Both times are non-nullable, so an unset LogoutTime reads DateTime.MinValue rather than
        /// null, and nothing here keeps it later than LoginTime.
        /// </summary>
        private DateTime _LogoutTime;
        #endregion
        #region Fields
        #region LoginLogout Fields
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

       [FieldAttribute("cLoginTime")]
       public DateTime LoginTime
       {
          get{ return _LoginTime;}
          set{ _LoginTime = value;}
       }

       [FieldAttribute("cLogoutTime")]
       public DateTime LogoutTime
       {
          get{ return _LogoutTime;}
          set{ _LogoutTime = value;}
       }

        #endregion
        #endregion
    }
}
