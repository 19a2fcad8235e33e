/*
 * Copies values between an entity's properties and the custom text boxes, combo boxes and date
 * pickers found anywhere in a form, using GeneralUtils to read and write properties by name.
 * EntityToUI fills the controls from an entity and UIToEntity writes them back. Both walk the
 * form's controls recursively and find each control's property name through GetBindingProperty,
 * which falls back to the control's name without its first three characters.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.UI {
    public class EntityUIMapper {

        /// <summary>
        /// This method is used to map a entity into a UI so that it can be Saved after editing.
        /// When it is called it asumes that the entity is a valid one - and hence calls it as
        /// just supporting the UI.
        /// You can separately assign the entity into the form depending upon the caller.
        /// </summary>
        /// <param name="form"></param>
        /// <param name="entity"></param>
        public void EntityToUI(Form form, Object entity) {

            // Handle TextBoxes
            foreach (Control control in GeneralUtils.GetControlsRecursively(form))
                if (control is ccTextBox) {
                    // An empty binding name means the control is not mapped and is skipped.
                    string BindingProperty = GetBindingProperty(control);
                    if (BindingProperty != string.Empty)
                        (control as ccTextBox).Text = GetValue(entity, BindingProperty);
                }else if (control is ccComboBox) {
                    string BindingProperty = GetBindingProperty(control);
                    if (BindingProperty != string.Empty) {
                        ccComboBox cmb = control as ccComboBox;
                            object val = GeneralUtils.GetPropertyValue(entity, BindingProperty);
                            // Selects the item equal to the property value; a value that is not
                            // among the items gives index -1. A null value selects the first item
                            // when the list has any.
                            if (val != null)
                                cmb.SelectedIndex = cmb.Items.IndexOf(val);
                            else
                                if (cmb.Items.Count > 0)
                                    cmb.SelectedIndex = 0;

                    }
                }else if (control is ccDateTimePicker) {
                    string BindingProperty = GetBindingProperty(control);
                    if (BindingProperty != string.Empty){
                        // The value goes through its string form into Convert.ToDateTime, so an
                        // empty or unparseable string reaches the catch and the picker shows
                        // today's date instead.
                        try{
                            (control as ccDateTimePicker).Value = 
                               Convert.ToDateTime(GetValue(entity, BindingProperty));
                        }catch{
                            (control as ccDateTimePicker).Value = DateTime.Today;
                        }
                    }
                }
        }


        /// <summary>
        /// This method is used to map a UI into a entity so that it can be saved into the database.
        /// </summary>
        /// <param name="form"></param>
        /// <param name="entity"></param>
        public void UIToEntity(Form form, Object entity) {

            // Handle TextBoxes
            foreach (Control control in GeneralUtils.GetControlsRecursively(form))
                if (control is ccTextBox) {
                    string BindingProperty = GetBindingProperty(control);
                    // Writing back also skips the binding name NA, which EntityToUI does not
                    // check, so such a control can be filled but is never saved.
                    if (BindingProperty != string.Empty && BindingProperty != "NA"){
                        // Text boxes typed as Double or Integer store the box's numeric value; any
                        // other input type stores the raw text.
                        if ((control as ccTextBox).InputType == InputType.Double)
                            SetValue(entity, BindingProperty, (control as ccTextBox).GetDoubleValue());
                        else
                            if ((control as ccTextBox).InputType == InputType.Integer)
                                SetValue(entity, BindingProperty, (control as ccTextBox).GetIntegerValue());
                            else
                                SetValue(entity, BindingProperty, (control as ccTextBox).Text);										
                     }
                } else if (control is ccComboBox) {
                    string BindingProperty = GetBindingProperty(control);
                    if (BindingProperty != string.Empty && BindingProperty != "NA") {
                        ccComboBox cmb = control as ccComboBox;
                        if (cmb.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList) {
                            if (cmb.SelectedIndex > -1) {
                                // In a drop-down list, index 0 writes null unless
                                // FirstItemIsDataItem says the first item is real data; no
                                // selection at all writes an empty string.
                                if (cmb.SelectedIndex == 0 && !cmb.FirstItemIsDataItem)
                                    SetValue(entity, BindingProperty, null);
                                else
                                    SetValue(entity, BindingProperty, cmb.Items[cmb.SelectedIndex]);
                            } else
                                SetValue(entity, BindingProperty, string.Empty);
                        } else  if (cmb.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown) {
                              // An editable combo stores whatever text was typed; any other
                              // drop-down style writes nothing.
                              SetValue(entity, BindingProperty, cmb.Text);
                        }
                    }
                } else if (control is ccDateTimePicker) {
                    string BindingProperty = GetBindingProperty(control);
                    if (BindingProperty != string.Empty && BindingProperty != "NA") {
                        SetValue(entity, BindingProperty, (control as ccDateTimePicker).Value);
                    }
                }
        }

        private void SetValue(Object entity, string BindingProperty, object Value) {
            GeneralUtils.SetPropertyValue(entity, BindingProperty, Value);
        }

        private string GetValue(Object entity, string BindingProperty) {
            // Null property values become an empty string, so callers always get a string to show
            // or parse.
            object value = GeneralUtils.GetPropertyValue(entity, BindingProperty);
            if (value != null)
                return value.ToString();
            else
                return string.Empty;
        }

        private string GetBindingProperty(System.Windows.Forms.Control control) {
            string BindingProperty = string.Empty;
            // The binding name set on the control itself takes priority over the name-based
            // fallback.
            if (control is ccTextBox)
                BindingProperty = (control as ccTextBox).BindingProperty;
            else
                if (control is ccComboBox)
                    BindingProperty = (control as ccComboBox).BindingProperty;
                else
                    if (control is ccDateTimePicker)
                        BindingProperty = (control as ccDateTimePicker).BindingProperty;
            // With no explicit binding, the control name minus its first three characters is used,
            // so a control named txtPhone binds to Phone. Names of three characters or fewer stay
            // unbound.
            if (BindingProperty == string.Empty) {
                string val = control.Name;
                if (val.Length > 3)
                    BindingProperty = val.Substring(3);
            }
            return BindingProperty;
        }
    }
}
