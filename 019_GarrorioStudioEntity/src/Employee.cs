using System.Collections;
using System.Drawing;
using System.IO;
using RalriNix;
using Draroria.Empire.Biometrics.Fingerprint.Classes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Employee
    /// Inherits       : Garrorio.Studio.Entity.Bases._Employee
    /// </summary>
    [System.Serializable]
    public class Employee : Garrorio.Studio.Entity.Bases._Employee
    {
        /// <summary>
        /// First and last name.
        /// </summary>
        public string GetFullName()
        {
            return (FirstName + " " + LastName).Trim();
        }

        /// <summary>
        /// The alias, as the stylist pickers and employee lists show it.
        /// </summary>
        public override string ToString()
        {
            return Alias ?? string.Empty;
        }

        /// <summary>
        /// True when a PIN has been set.
        /// </summary>
        public bool HasPIN
        {
            get { return !string.IsNullOrEmpty(PIN); }
        }

        /// <summary>
        /// Stores the image as Photo bytes; null clears it.
        /// </summary>
        public void SetPhoto(Image image)
        {
            if (image == null)
            {
                Photo = null;
                return;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                Photo = stream.ToArray();
            }
        }

        /// <summary>
        /// The access rights of this employee.
        /// </summary>
        public IList GetEmployeeAccessRightList()
        {
            return new BaseDA<AccessRight>(Session).FindAll(new EqualsFilter("EmployeeId", Id));
        }

        private IEmployeePhoto _PhotoInterface;
        /// <summary>
        /// The form that supplies EmployeePhoto for a list of employees; not stored.
        /// </summary>
        public IEmployeePhoto PhotoInterface
        {
            get { return _PhotoInterface; }
            set { _PhotoInterface = value; }
        }

        /// <summary>
        /// The photo as PhotoInterface gives it, or null when no interface is set.
        /// </summary>
        public Image EmployeePhoto
        {
            get { return PhotoInterface == null ? null : PhotoInterface.GetPhoto(this); }
        }

        public string PositionFormatted
        {
            get { return Position == 0 ? string.Empty : Position.ToString(); }
        }

        private Image _FingerprintImage;
        /// <summary>
        /// The image of the finger last scanned for this employee; not stored.
        /// </summary>
        public Image FingerprintImage
        {
            get { return _FingerprintImage; }
            set { _FingerprintImage = value; }
        }

        private FingerprintTemplate _FingerprintTemplate;
        /// <summary>
        /// The template the reader made of that finger, matched at login; not stored.
        /// </summary>
        public FingerprintTemplate FingerprintTemplate
        {
            get { return _FingerprintTemplate; }
            set { _FingerprintTemplate = value; }
        }

        /// <summary>
        /// True when a fingerprint template is set.
        /// </summary>
        public bool HasFingerprint()
        {
            return FingerprintTemplate != null;
        }
    }
}
