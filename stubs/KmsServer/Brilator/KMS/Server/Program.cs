// Stand-in for the product's attendance server (not in this repository): the console program that hosts KmsServer.
namespace Brilator.KMS.Server
{
    static class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
