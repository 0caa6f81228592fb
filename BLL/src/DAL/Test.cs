/*
 * Method asks Factory for index 0, the shared Lead. A first call also builds the factory's list.
 */
namespace DAL
{
    public class Test
    {
        

        void Method()
        {
            Factory.Create(0);
        }
    }
}
