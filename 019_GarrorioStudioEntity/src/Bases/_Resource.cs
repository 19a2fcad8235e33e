/*
 * Holds one named resource with a description and an active flag as private fields behind get/set
 * properties on a StudioEntity subclass, tagged by TableAttribute and per-property FieldAttribute
 * names; allocations point to it by ResourceId.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Resource
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tResource
    /// </summary>
    [System.Serializable]
    [TableAttribute("tResource")]
    public class _Resource : StudioEntity
    {
        #region Membes
        /// <summary>
        /// A bool defaults to false, so a newly created resource is inactive until Active is set.
        /// </summary>
        private bool _Active;
        private string _Description;
        private int _Id;
        private string _Name;
        #endregion
        #region Fields
        #region Resource Fields
       [FieldAttribute("cActive")]
       public bool Active
       {
          get{ return _Active;}
          set{ _Active = value;}
       }

       [FieldAttribute("cDescription")]
       public string Description
       {
          get{ return _Description;}
          set{ _Description = value;}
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
