/*
 * Defines an empty user-control base class that adds nothing to UserControl.
 */
using System.Web.UI;

namespace FT
{
    public class BaseUC : UserControl
    {
    }
}
