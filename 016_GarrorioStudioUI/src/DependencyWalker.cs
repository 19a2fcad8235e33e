/*
 * Before an entity is deleted, this finds the entity classes in the entity assembly that hold a
 * property of the entity's type marked with a ForeignKeyAttribute. For each such class it queries
 * the class's table for rows whose key field equals the entity's id, and collects display names of
 * tables that have matches. If any match, the user is asked to confirm; on yes, every referring
 * table's matching rows are deleted and other open frmBase forms are told to refresh. The entity
 * row itself is never deleted here: a true result only means the user agreed to proceed.
 */
using System;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;

using RalriNix;
using RalriNix.Attributes;
using Garrorio.Studio.UI.Forms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI
{
	//Finds Dependents
	public class DependencyWalker
	{
		/// <summary>
		/// One referring property: the TableAttribute of the class that holds it, its
		/// ForeignKeyAttribute, and that class.
		/// </summary>
		public class ReferringInfo
		{
			private TableAttribute   referringTableAttribute   = null;
			private ForeignKeyAttribute foreignKeyAttribute = null;
			private Type                referringType       = null;

			public TableAttribute   ReferringTableAttribute   { get { return referringTableAttribute;   } set { referringTableAttribute   = value; } }
			public ForeignKeyAttribute ForeignKeyAttribute { get { return foreignKeyAttribute; } set { foreignKeyAttribute = value; } }
			public Type                ReferringType       { get { return referringType;       } set { referringType       = value; } }
		}

	    /// <summary>
	    /// Both fields are read from the interact-back session when the walker is constructed, so
	    /// that session must exist first.
	    /// </summary>
	    private DAUtils           dautils = new DAUtils(UIUtils.GetInteractBackInterface().GetSession());
		private RalriNixSession session = UIUtils.GetInteractBackInterface().GetSession();
        /// <summary>
        /// Form left out of the refresh after references are deleted; when null, every open frmBase
        /// is refreshed.
        /// </summary>
        private Form caller = null;

        public Form Caller { get { return caller; } set { caller = value; } }

        public DependencyWalker() { }

		/// <summary>
		/// Returns true when the user confirms. When dependents exist, confirming first deletes all
		/// referring rows and refreshes other forms; declining returns false with nothing changed.
		/// </summary>
		public bool CheckDependencyAndDelete(Object entity)
		{
			// Display names already reported, so two referring properties in the same table name
			// it only once.
			System.Collections.IList list = new System.Collections.ArrayList();
			Type                     type = entity.GetType();
            bool                     found     = false;
            String                   dependent = String.Empty;
			System.Collections.IList referrings = GetReferringTypes(entity.GetType());

			foreach (ReferringInfo rinfo in referrings)
			{
				// For example, entity id 42 with table T and key field F gives SELECT * FROM [T]
				// WHERE [F]=42.
				DbDataReader reader = dautils.ExecuteQuery(session, String.Format( "SELECT * FROM [{0}] WHERE [{1}]={2}" , rinfo.ReferringTableAttribute.TableName, 
                                                                                                                             rinfo.ForeignKeyAttribute.ForeignKeyFieldName, 
                                                                                                                             GetIdValue(entity).ToString()));
                // found is overwritten on every pass, so only the current table's query decides
                // whether its name is added.
                found = reader.HasRows;
                reader.Close();
                String referringType = GetDisplayName(rinfo);
				if (found && !IsAlreadyInList(list, referringType)) 
				{ 
					list.Add(referringType);
					dependent += referringType + ", "; 
				}
			}

            // Non-empty dependent means at least one referring table had matching rows.
            if (!String.IsNullOrEmpty(dependent)) 
			{
                // Drops the trailing comma and space; for example, "A, B, " becomes "A, B".
                dependent = dependent.Substring(0, dependent.Length - 2);
                if (UIUtils.GetInteractBackInterface().Confirm("The selected entry has following references.\nAre you sure you want to delete?\n\nReferences: " + dependent + "\n\nWarning: All References will be deleted!"))
                {
                    // Deletes run for every referring entry, including ones whose query found no
                    // rows; those simply match nothing.
                    DeleteAllReferences(referrings,entity);
                    InvokeOpenFormsRefreshData();
					return true;
				}
                else return false;
			}
            else if(UIUtils.GetInteractBackInterface().Confirm("Are you sure you wanted to delete?")) return true;
			return false;
            
		}
       
        /// <summary>
        /// Linear search with ordinal string equality over the names collected so far.
        /// </summary>
        private bool IsAlreadyInList(System.Collections.IList DependentsList,string DisplayName)
        {
            foreach (string dispName in DependentsList)
            {
                if (dispName == DisplayName) return true;
            }
            return false;
        }

        /// <summary>
        /// Skips null, disposed and non-frmBase forms, as well as Caller, and passes null to
        /// DataChangedGlobally.
        /// </summary>
        private void InvokeOpenFormsRefreshData()
        {
            foreach (Form form in UIUtils.GetInteractBackInterface().GetFormsList())
            {
                if (form != null && !form.IsDisposed)
                {
                    if (form is frmBase)
                    {
                        if (!object.ReferenceEquals(form, caller))
                            (form as frmBase).DataChangedGlobally(null);
                    }
                }
            }
        }

        /// <summary>
        /// Issues one DELETE per entry through ExecuteQuery, using the same id formatting as the
        /// check query, and closes each returned reader.
        /// </summary>
        private void DeleteAllReferences(System.Collections.IList list, Object entity)
        {
            foreach (ReferringInfo rinfo in list)
            {
                DbDataReader result = dautils.ExecuteQuery(session, String.Format("DELETE FROM [{0}] WHERE [{1}]={2}", rinfo.ReferringTableAttribute.TableName, 
                                                                                                                        rinfo.ForeignKeyAttribute.ForeignKeyFieldName, 
                                                                                                                        GetIdValue(entity).ToString()));
                result.Close();
            }
        }

        /// <summary>
        /// Without a DisplayName, the table name minus its first character is used; for example,
        /// XOrder becomes Order.
        /// </summary>
        private String GetDisplayName(ReferringInfo rinfo)
        {
            if (!String.IsNullOrEmpty(rinfo.ReferringTableAttribute.DisplayName)) return rinfo.ReferringTableAttribute.DisplayName;
            else return rinfo.ReferringTableAttribute.TableName.Substring(1);
        }

        /// <summary>
        /// Reads the entity property named by the session's PrimaryKeyPropertyName option.
        /// </summary>
        private Object GetIdValue(Object entity)
        {
            return GeneralUtils.GetPropertyValue(entity, UIUtils.GetInteractBackInterface().GetSession().Options.PrimaryKeyPropertyName);
        }

		/// <summary>
		/// Loads Garrorio.Studio.Entity.dll from the execution folder. A load failure is swallowed
		/// and ends in a warning and an empty list.
		/// </summary>
		private System.Collections.IList GetReferringTypes(Type type)
		{
			System.Collections.IList referrings = new System.Collections.ArrayList();
			Assembly assembly = null;

			try { assembly = Assembly.LoadFile(GeneralUtils.GetExecutionFolder() + "\\Garrorio.Studio.Entity.dll"); } catch {}

			if (assembly == null) UIUtils.GetInteractBackInterface().Warn("Unable to find Entities dll file!");
			else
			{
				foreach (Type entityType in assembly.GetExportedTypes())
				{
					if (!entityType.Name.Contains("_")) // make sure that he is not opening up an internal type
					{
						foreach (PropertyInfo pinfo in entityType.GetProperties())
						{
							// Matches by full type name, so a type with the same name from another
							// assembly also counts.
							if (pinfo.PropertyType.ToString() == type.ToString())
							{
								ReferringInfo foundReferringInfo = new ReferringInfo();

								// The last TableAttribute found wins; if the class has none, the
								// property stays null.
								foreach (Attribute attrib in entityType.GetCustomAttributes(true)) if (attrib is TableAttribute) foundReferringInfo.ReferringTableAttribute = attrib as TableAttribute;
								// Only properties carrying a ForeignKeyAttribute produce an entry;
								// other properties of the matching type are ignored.
								foreach (Attribute attrib in pinfo.GetCustomAttributes(true))       if (attrib is ForeignKeyAttribute)  { foundReferringInfo.ForeignKeyAttribute = attrib as ForeignKeyAttribute; foundReferringInfo.ReferringType = entityType; referrings.Add(foundReferringInfo); }
							}
						}
					}
				}
			}

			return referrings;
		}
	}
}
