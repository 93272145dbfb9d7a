using System;
using NASA.PROCNASA.BusinessLayer;

// Usage: ServerZeroHost <login> <password> <doc 0|1> <send 0|1> <delete 0|1>   (Nasa.cfg is read from the current directory, as the program reads it)
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 5) { Console.WriteLine("ServerZeroHost <login> <password> <doc> <send> <delete>"); return 2; }
        string line = $"{args[0]} {args[1]} NFK {args[2]} {args[3]} {args[4]}";
        var response = (CLS_ServerZeroClient.Response)new NavegacionFiscalCore.Classes.CLS_Execute()
            .ExecuteOption(Guid.NewGuid().ToString(), line, Environment.CurrentDirectory);
        Console.WriteLine($"{response.OK}|{response.Description}");
        return response.OK ? 0 : 1;
    }
}
