/*
 * Declares the public class DeviceCommunication, which has no members.
 */
namespace DAL.DeviceCommunication
{
    public class DeviceCommunication
    {
    }
}
