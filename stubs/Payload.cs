// Stand-in for the two programs the launcher carries (the registration step and the catalog),
// which belong to the product: it prints its own path and working directory, and exits.
using System;

static class Payload
{
    static void Main()
    {
        Console.WriteLine(Environment.GetCommandLineArgs()[0] + " " + Environment.CurrentDirectory);
    }
}
