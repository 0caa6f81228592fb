/*
 * Declares an internal class that has no members or behaviour.
 */
namespace Entity.FullVersionPassword
{
    class FullVersionPassword
    {
    }
}
