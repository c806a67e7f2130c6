/*
 * Holds one method that returns its integer argument plus one.
 */
namespace DS
{
    class MyFunc
    {
        public int testfunc(int a)
        {
            return (a+1);
        }
    }
}
