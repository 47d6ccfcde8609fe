/*
 * Abstract Window base; the protected constructor allows creation only through subclasses.
 */
using System.Windows;

namespace SubclassWindow
{
    public abstract class _WindowBase : Window
    {
        protected _WindowBase()
        {
        }
    }
}
