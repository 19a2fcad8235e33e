/*
 * Holds one product supplier's reference codes, contact details and running balance as private
 * fields behind get/set properties on a StudioEntity subclass, with TableAttribute on the class
 * and a FieldAttribute column name on each property. Products and expense payments carry a
 * ProductSupplierId field, and none of the properties here checks or formats what it is given.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _ProductSupplier
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tProductSupplier
    /// </summary>
    [System.Serializable]
    [TableAttribute("tProductSupplier")]
    public class _ProductSupplier : StudioEntity
    {
        #region Membes
        /// <summary>
        /// AccountReferenceCode and VATRegNumber are free strings, null until set, with no format
        /// check.
        /// </summary>
        private string _AccountReferenceCode;
        private string _Address;
        private string _ContactName;
        /// <summary>
        /// CurrentBalance is a double that is only stored here; nothing in this class updates it
        /// from payments or orders, and it may be negative or fractional.
        /// </summary>
        private double _CurrentBalance;
        /// <summary>
        /// FaxNumber and PhoneNumber are strings too, so separators and leading zeros are kept as
        /// typed.
        /// </summary>
        private string _FaxNumber;
        private int _Id;
        private string _Name;
        private string _PhoneNumber;
        private string _VATRegNumber;
        #endregion
        #region Fields
        #region ProductSupplier Fields
       [FieldAttribute("cAccountReferenceCode")]
       public string AccountReferenceCode
       {
          get{ return _AccountReferenceCode;}
          set{ _AccountReferenceCode = value;}
       }

       [FieldAttribute("cAddress")]
       public string Address
       {
          get{ return _Address;}
          set{ _Address = value;}
       }

       [FieldAttribute("cContactName")]
       public string ContactName
       {
          get{ return _ContactName;}
          set{ _ContactName = value;}
       }

       [FieldAttribute("cCurrentBalance")]
       public double CurrentBalance
       {
          get{ return _CurrentBalance;}
          set{ _CurrentBalance = value;}
       }

       [FieldAttribute("cFaxNumber")]
       public string FaxNumber
       {
          get{ return _FaxNumber;}
          set{ _FaxNumber = value;}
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

       [FieldAttribute("cPhoneNumber")]
       public string PhoneNumber
       {
          get{ return _PhoneNumber;}
          set{ _PhoneNumber = value;}
       }

       [FieldAttribute("cVATRegNumber")]
       public string VATRegNumber
       {
          get{ return _VATRegNumber;}
          set{ _VATRegNumber = value;}
       }

        #endregion
        #endregion
    }
}
