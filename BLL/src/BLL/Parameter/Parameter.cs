/*
 * Declares the internal class Parameter, which has no members.
 */
using static GarvoTo.PARAM;

namespace BLL.Parameter
{
    class Parameter
    {
    }
}
