using System.Drawing;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Supplies the photo of an employee shown in a list.
    /// </summary>
    public interface IEmployeePhoto
    {
        Image GetPhoto(Employee employee);
    }
}
