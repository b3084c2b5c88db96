// Stands in for the host program that loads this plug-in.
using System;

namespace LANNOTRA
{
    public interface IPlugin
    {
        void Execute(CIO io, bool ifOffline);
    }

    public class CModule
    {
        public string ID;
        public string Firmware;
    }

    public class CIO
    {
        public CModule module;
    }

    public static class EventCenter
    {
        public static void Raise(string name, string message)
        {
            Console.WriteLine(name + ": " + message);
        }
    }

    static class Host
    {
        static void Main(string[] args)
        {
            CIO io = new CIO { module = new CModule { ID = args[0], Firmware = args[1] } };
            IPlugin plugin = new LC_IO();
            plugin.Execute(io, args.Length > 2);
        }
    }
}
