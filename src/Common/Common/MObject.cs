/*
 * Declares MObject, a public class with no members, in Mimeria.Common.
 */
namespace Mimeria.Common
{
    public class MObject
    {
    }
}
