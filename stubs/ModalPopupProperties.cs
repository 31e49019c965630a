// Stand-in for AtlasControlToolkit's ModalPopupProperties, which the control only holds.
namespace AtlasControlToolkit
{
    public class ModalPopupProperties
    {
    }
}
