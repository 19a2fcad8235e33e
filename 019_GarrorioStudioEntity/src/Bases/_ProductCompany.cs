/*
 * Holds one product company's name, address and contact number as private fields behind get/set
 * properties on a StudioEntity subclass, tagged by TableAttribute and per-property FieldAttribute
 * names; product rows carry a nullable ProductCompanyId field.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _ProductCompany
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tProductCompany
    /// </summary>
    [System.Serializable]
    [TableAttribute("tProductCompany")]
    public class _ProductCompany : StudioEntity
    {
        #region Membes
        private string _Address;
        /// <summary>
        /// Stored as a string, so leading zeros and symbols such as + are kept; no format is
        /// checked.
        /// </summary>
        private string _ContactNo;
        private int _Id;
        private string _Name;
        #endregion
        #region Fields
        #region ProductCompany Fields
       [FieldAttribute("cAddress")]
       public string Address
       {
          get{ return _Address;}
          set{ _Address = value;}
       }

       [FieldAttribute("cContactNo")]
       public string ContactNo
       {
          get{ return _ContactNo;}
          set{ _ContactNo = value;}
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

        #endregion
        #endregion
    }
}
