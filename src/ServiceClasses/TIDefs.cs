/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Xml.Serialization;

using System.Windows;

using System.ServiceModel;
using System.ServiceModel.Channels;

namespace RALNOTOR.ServiceClasses
{
    public class TIDefs
    {
        public TIDefs()
        {
        }
    }
}
