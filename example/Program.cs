/// <summary>
/// The start: dotnet run --project example -- NAME [TEXT]. Each line of standard input is one tap
/// on the popup, one click at "x y" on the link label, or the card's tween finishing once.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            System.Console.Error.WriteLine("usage: dotnet run --project example -- NAME [TEXT]");
            return 2;
        }
        Scene scene = new Scene(args[0], args.Length > 1 ? args[1] : null);
        System.Console.WriteLine("[start]");
        string sStatus = print(scene, null);
        string sLine;
        for (int i = 1; !scene.closed && (sLine = System.Console.ReadLine()) != null; i++)
        {
            System.Console.WriteLine("[input " + i + "]");
            scene.tap(sLine);
            sStatus = print(scene, sStatus);
        }
        return 0;
    }

    // Prints the screen, and the state around it when that has changed
    private static string print(Scene scene, string sLastStatus)
    {
        foreach (string sLine in scene.show())
        {
            System.Console.WriteLine("  " + sLine);
        }
        string sStatus = scene.status();
        if (sStatus != sLastStatus)
        {
            System.Console.WriteLine("  " + sStatus);
        }
        return sStatus;
    }
}
