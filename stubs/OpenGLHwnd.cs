// Stand-in for OpenGLHwnd, the host of the native OpenGL gamut view (F_3D_DRAWING_AREA in the
// gamut viewers). The native renderer is not part of this source, so this is a plain empty element
// that only takes the view's place in the layout; it draws nothing.
using System.Windows;

namespace wpfdialogs
{
    public class OpenGLHwnd : FrameworkElement
    {
    }
}
