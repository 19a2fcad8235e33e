/*
 * Holds one package with a name, price and expiry date as private fields behind get/set properties
 * on a StudioEntity subclass, tagged by TableAttribute and per-property FieldAttribute names; the
 * package product and package service entities point to it through their PackageId.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Package
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tPackage
    /// </summary>
    [Serializable]
    [TableAttribute("tPackage")]
    public class _Package : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Non-nullable and with no default, so a package with no expiry set reads
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _ExpiryDate;
        private int _Id;
        private string _Name;
        private double _Price;
        #endregion
        #region Fields
        #region Package Fields
       [FieldAttribute("cExpiryDate")]
       public DateTime ExpiryDate
       {
          get{ return _ExpiryDate;}
          set{ _ExpiryDate = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cName")]
       public string Name
       {
          get{ return _Name;}
          set{ _Name = value;}
       }

       [FieldAttribute("cPrice")]
       public double Price
       {
          get{ return _Price;}
          set{ _Price = value;}
       }

        #endregion
        #endregion
    }
}
