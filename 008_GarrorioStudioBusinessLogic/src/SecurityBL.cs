/*
 * Decides whether the logged-in employee may open a screen, and reads and writes per-employee
 * access rights through AccessRightDA. Screens are found by reflection: GetFormsList loads each
 * Garrorio*.exe and Garrorio*.dll in the execution folder, creates every concrete exported
 * IAccessRight implementer and keeps the enabled ones in a static list shared by all instances.
 * CanOpenForm lets administrators straight through, sends Configuration and EndOfDayConsolidation
 * to a PIN check, prompts for login when nobody is signed in, and otherwise asks CanDoAction,
 * which accepts either an "[All]" row or a row for the exact action. Saving replaces all of an
 * employee's rows.
 */
using System;
using System.Windows.Forms;
using System.IO;
using RalriNix;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using Draroria.Empire.Utility;
using static Garrorio.Studio.Entity.AccessRight;
using Garrorio.Studio.BusinessLogic.Others;

using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic.Interfaces;

namespace Garrorio.Studio.BusinessLogic
{
    //////////////////////////////////////////////////////////////////////////////
    ////																																				//////
    //////    Class Name : SecurityBL																			//////
    ////     Created On : 21/05/2007																		//////
    ////                                                                      //////
    /////     This class have methods used for accessrights					//////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public class SecurityBL
    {
        /// <summary>
        /// Built with the session from BLUtils when the instance is created, so that session must
        /// be available whenever a SecurityBL is constructed.
        /// </summary>
        AccessRightDA da = new AccessRightDA(BLUtils.GetSession());
        const string AllRights = "[All]";
        const string Configuration_ResourceId = "Configuration";
        /// <summary>
        /// Static, so once filled it is reused by every SecurityBL without rescanning; a scan that
        /// finds nothing is repeated on the next call.
        /// </summary>
        static IList<IAccessRight> FormsList = new List<IAccessRight>();


        public bool CanOpenForm(string formid)
        {
            Employee emp = BLUtils.GetInteractBackInterface().GetCurrentLoggedInEmployee();

            // These two screens ignore stored rights: an administrator passes, and anyone else,
            // including nobody logged in, must pass the administrative PIN.
            if (formid == Configuration_ResourceId || formid == "EndOfDayConsolidation")
            {
                if (emp != null && emp.IsAdministrator)
                    return true;

                return BLUtils.GetInteractBackInterface().CheckAdministrativePIN();
            }

            if (emp == null)
            {
                // The prompt's return value is not used; the employee is read again afterwards,
                // and a login that leaves it null denies access.
                BLUtils.GetInteractBackInterface().PromptUserLogin();
                emp = BLUtils.GetInteractBackInterface().GetCurrentLoggedInEmployee();

                if (emp == null)
                    return false;
            }

            // Administrators open every screen without any stored rows.
            if (emp != null && emp.IsAdministrator)
                return true;

            // Example: a non-administrator with only an "[All]" row for this screen is allowed by
            // DoesUserHasAllRights before any Open row is looked up.
            var allowed = CanDoAction(emp.Id, formid, ActionEnumeration.Open);

            if (!allowed)
            {
                // The screen name comes from GetFormName, which yields an empty string when no
                // discovered screen has this id.
                BLUtils.GetInteractBackInterface().Warn("Insufficient Privileges for this Operation!\n\nScreen '" + GetFormName(formid) + "' is not allowed for this user.",
                "Login as a different user to access this screen.\nor\nAssign Access Rights for this user from Employees.");
            }

            return allowed;
        }

        private string GetFormName(string formid)
        {
            foreach (IAccessRight right in GetFormsList())
            {
                // The first screen whose resource id matches exactly wins; screens with a null or
                // empty id are skipped.
                if (!string.IsNullOrEmpty(right.GetResourceId()) && right.GetResourceId().Equals(formid))
                    return right.GetDisplayName();
            }

            return string.Empty;
        }
        //--------------------------------------------------------------------------
        // Function Name  : CanDoAction
        // Purpose 				: returns wether user has rights to access the given resource in given action
        // Arguments			: int employeeId, string resourceId, ActionEnumeration action
        //--------------------------------------------------------------------------

        public bool CanDoAction(int employeeId, string resourceId, ActionEnumeration action)
        {
            // An "[All]" row covers every action on the resource, so it is checked before the row
            // for the specific action.
            if (DoesUserHasAllRights(employeeId, resourceId)) return true;

            AndFilter andFilter = new AndFilter();

            andFilter.Add(new EqualsFilter("EmployeeId", employeeId));
            andFilter.Add(new EqualsFilter("ResourceId", resourceId));
            // The action is matched by its enum name as text, the same form GetDefaultResourceList
            // writes into ApplicationResource.Action.
            andFilter.Add(new EqualsFilter("Action", action.ToString()));
            andFilter.Add(new EqualsFilter("IsAllowed", true));

            // Any matching allowed row grants the right; a row stored with IsAllowed false counts
            // the same as no row.
            return da.Find(andFilter) != null;
        }

        //--------------------------------------------------------------------------
        // Function Name  : DoesUserHasAllRights
        // Purpose 				: returns wether user has all rights
        // Arguments			: int employeeId, string resourceId
        //--------------------------------------------------------------------------

        private bool DoesUserHasAllRights(int employeeId, string resourceId)
        {
            AndFilter andFilter = new AndFilter();

            andFilter.Add(new EqualsFilter("EmployeeId", employeeId));
            andFilter.Add(new EqualsFilter("ResourceId", resourceId));
            andFilter.Add(new EqualsFilter("Action", AllRights));
            andFilter.Add(new EqualsFilter("IsAllowed", true));

            return da.Find(andFilter) != null;
        }

        //--------------------------------------------------------------------------
        // Function Name  : SetUserRights
        // Purpose 				: Set the access rights for given user to access the given resource in given action
        // Arguments			: int employeeId, string resourceId, ActionEnumeration action
        //--------------------------------------------------------------------------

        private void SetUserRights(int employeeId, string resourceId, ActionEnumeration action)
        {
            AndFilter andFilter = new AndFilter();

            andFilter.Add(new EqualsFilter("EmployeeId", employeeId));
            andFilter.Add(new EqualsFilter("ResourceId", resourceId));
            andFilter.Add(new EqualsFilter("Action", AllRights));

            // Only the "[All]" row for this employee and resource is removed before the single
            // action row is inserted; other action rows stay.
            da.Delete(andFilter);

            AccessRight right = new AccessRight();
            right.EmployeeId = employeeId;
            right.ResourceId = resourceId;
            right.ActionEnum = action;
            right.IsAllowed = true;

            da.Insert(right);
        }

        public IList<ApplicationResource> GetDefaultResourceList(bool defaultEnabled)
        {
            IList<ApplicationResource> list = new List<ApplicationResource>();

            foreach (IAccessRight rights in GetFormsList())
            {
                ApplicationResource bean = new ApplicationResource();
                bean.Name = rights.GetDisplayName();
                bean.ResourceId = rights.GetResourceId();
                bean.Action = ActionEnumeration.Open.ToString();
                // The Configuration resource keeps the bool default of false whatever
                // defaultEnabled says.
                if (rights.GetResourceId() != Configuration_ResourceId)
                    bean.IsAllowed = defaultEnabled;
                list.Add(bean);
            }

            return list;
        }

        public IList<ApplicationResource> GetUpdatedResouceList(IList rights)
        {
            // Starts from every discovered screen marked not allowed and then overlays the stored
            // rights; a right with no matching screen entry is dropped.
            IList<ApplicationResource> list = GetDefaultResourceList(false);

            foreach (AccessRight right in rights)
            {
                foreach (ApplicationResource aresourc in list)
                {
                    // A match needs both resource id and action text to be equal; when several
                    // rights match one entry, the last one in the list decides.
                    if (aresourc.ResourceId != null && aresourc.ResourceId.Equals(right.ResourceId) && aresourc.Action.Equals(right.Action))
                        aresourc.IsAllowed = right.IsAllowed;
                }
            }

            return list;
        }

        public bool SaveEmployeeAccessRights(Employee employee, IList list)
        {
            // All existing rows for the employee are deleted first, so the list passed in becomes
            // the complete set of rights; true is returned whenever the loop completes.
            da.DeleteByEmployee(employee);

            foreach (ApplicationResource resource in list)
            {
                AccessRight right = new AccessRight();
                right.EmployeeId = employee.Id;
                right.IsAllowed = resource.IsAllowed;
                right.ResourceId = resource.ResourceId;
                right.Action = resource.Action;

                da.Insert(right);
            }

            return true;
        }

        public IList<IAccessRight> GetFormsList()
        {
            // Only an empty list triggers the scan, so the Clear below has nothing to remove.
            if (FormsList.Count > 0) return FormsList;
            FormsList.Clear();

            foreach (string file in GetFilesList())
            {
                Assembly assembly = null;

                // A file that cannot be loaded as an assembly is skipped.
                try { assembly = Assembly.LoadFile(file); }
                catch { }

                if (assembly != null)
                {
                    Type[] types = assembly.GetExportedTypes();

                    for (int i = 0; i < types.Length; i++)
                    {
                        Type type = types[i];

                        if (IsSupportingInterface(type))
                        {
                            // Each implementer needs a public parameterless constructor, otherwise
                            // CreateInstance throws and the exception leaves GetFormsList.
                            IAccessRight right = (IAccessRight)Activator.CreateInstance(type);

                            // Only implementers whose IsEnabled returns true are kept.
                            if (right.IsEnabled())
                                FormsList.Add(right);
                        }
                    }
                }
            }

            return FormsList;
        }

        private bool IsSupportingInterface(Type type)
        {
            // Interfaces, abstract classes and open generic types cannot be instantiated, so they
            // are rejected before the interface check.
            if (type.IsInterface || type.IsAbstract || type.ContainsGenericParameters) return false;

            Type[] iFaceTypes = type.GetInterfaces();

            for (int i = 0; i < iFaceTypes.Length; i++)
            {
                Type iFaceType = iFaceTypes[i];

                // Interfaces are compared by full type name, so IAccessRight matches even when its
                // Type object differs, as can happen for types from files loaded with LoadFile.
                if (iFaceType.ToString() == typeof(IAccessRight).ToString()) return true;
            }

            return false;
        }

        private IList GetFilesList()
        {
            IList list = new ArrayList();

            // Only Garrorio*.exe and Garrorio*.dll files in the execution folder are scanned.
            string[] exefiles = System.IO.Directory.GetFiles(Draroria.Empire.Utility.GeneralUtils.GetExecutionFolder(), "Garrorio*.exe");

            foreach (string file in exefiles)
            {
                list.Add(file);
            }

            exefiles = System.IO.Directory.GetFiles(Draroria.Empire.Utility.GeneralUtils.GetExecutionFolder(), "Garrorio*.dll");

            foreach (string file in exefiles)
            {
                // DLL paths containing EnterpriseLibrary are left out even when the file name
                // starts with Garrorio.
                if (!file.Contains("EnterpriseLibrary")) list.Add(file);
            }

            return list;
        }
    }

    /// <summary>
    /// Holds one screen and action row for editing rights; Action stores the ActionEnumeration name
    /// as text so it can be compared with AccessRight.Action.
    /// </summary>
    [Serializable]
    public class ApplicationResource
    {
        string resourceId;
        string action;
        string name;
        bool isAllowed;

        public string ResourceId
        {
            set { resourceId = value; }
            get { return resourceId; }
        }

        public string Action
        {
            set { action = value; }
            get { return action; }
        }

        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public bool IsAllowed
        {
            set { isAllowed = value; }
            get { return isAllowed; }
        }
    }
}
