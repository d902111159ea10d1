using System;

namespace TalneVio
{
    /// <summary>
    /// Loads the file named by the first argument (a new system without one), prints its XML and
    /// saves it to the second argument when one is given.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var coordsys = args.Length > 0 ? CoordSysZup.FromXmlFile(args[0]) : new CoordSysZup();
            Console.WriteLine(coordsys.ToXmlString());
            if (args.Length > 1)
            {
                coordsys.ToXmlFile(args[1]);
            }
        }
    }
}
