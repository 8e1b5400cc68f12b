/*
 * Writes a UserTutorialData built from the arguments to the named file with ProtobufSerializer,
 * reads it back into a new object, and prints its steps, its flags and the file size; with no
 * arguments it prints usage and returns 1.
 */
using System;
using System.IO;
using System.Linq;
using engine.data;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: dotnet run --project example -- FILE STEP...");
            return 1;
        }
        var model = new ProtobufSerializer();
        var tutorial = new UserTutorialData { completeSteps = args.Skip(1).ToList() };
        using (var file = File.Create(args[0]))
            model.Serialize(file, tutorial);
        UserTutorialData read;
        using (var file = File.OpenRead(args[0]))
            read = (UserTutorialData)model.Deserialize(file, null, typeof(UserTutorialData));
        // completeSteps may come back null, so an empty sequence is joined in its place.
        Console.WriteLine("steps: " + string.Join(", ", read.completeSteps ?? Enumerable.Empty<string>()));
        Console.WriteLine($"isAstralTwinUsed: {read.isAstralTwinUsed}, isTrainedMon: {read.isTrainedMon}, isAstralTwinComplete: {read.isAstralTwinComplete}");
        Console.WriteLine($"{args[0]}: {new FileInfo(args[0]).Length} bytes");
        return 0;
    }
}
