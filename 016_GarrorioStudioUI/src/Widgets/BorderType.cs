namespace Garrorio.Studio.UI.Widgets
{
    // This specifies the border on the object
    public enum BorderType
    {
        /// <summary>
        /// Border drawn around a widget; log rows use Simple.
        /// </summary>
        None = 0,		Simple = 1,		Style3D = 2,		DoubleLined = 3
    }
}
