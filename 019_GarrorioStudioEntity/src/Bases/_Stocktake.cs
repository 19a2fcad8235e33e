/*
 * Represents one row of the tStocktake table as a serializable object, with one
 * FieldAttribute-tagged property per column. The values are stored as given. Item rows link back
 * to a stocktake through their StocktakeId.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Stocktake
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tStocktake
    /// </summary>
    [Serializable]
    [TableAttribute("tStocktake")]
    public class _Stocktake : StudioEntity
    {
        #region Membes
        private string _Description;
        /// <summary>
        /// EmployeeId is non-nullable, so a stocktake with no assigned employee reports 0 rather
        /// than null.
        /// </summary>
        private int _EmployeeId;
        private int _Id;
        /// <summary>
        /// TakenOn holds DateTime.MinValue until it is set, because nothing here fills it in
        /// automatically.
        /// </summary>
        private DateTime _TakenOn;
        #endregion
        #region Fields
        #region Stocktake Fields
       [FieldAttribute("cDescription")]
       public string Description
       {
          get{ return _Description;}
          set{ _Description = value;}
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

       [FieldAttribute("cTakenOn")]
       public DateTime TakenOn
       {
          get{ return _TakenOn;}
          set{ _TakenOn = value;}
       }

        #endregion
        #endregion
    }
}
