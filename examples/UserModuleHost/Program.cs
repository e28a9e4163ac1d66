/*
 * Host for the volume control module: creates it, initializes it, runs FunctionMain, then reads lines
 * from standard input until its end: "up", "down", "mute" push those inputs, "unmute" releases mute,
 * "controller N" sets the controller number. Each string the module sends on VOL_TX$ is printed with
 * "\r" shown as the two characters \r.
 */
using System;
using Crestron.Logos.SplusObjects;
using UserModule_CS;

internal static class Program
{
    private static void Main()
    {
        var module = new UserModuleClass_CS("VOL", "1", CrestronStringEncoding.eEncodingASCII);
        module.LogosSplusInitialize();
        module.FunctionMain(null);
        module.m_StringOutputList[0].Sent += value => Console.WriteLine("VOL_TX$ " + value.Replace("\r", "\\r"));

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            switch (words[0])
            {
                case "up": module.m_DigitalInputList[0].Push(); break;
                case "down": module.m_DigitalInputList[1].Push(); break;
                case "mute": module.m_DigitalInputList[2].Push(); break;
                case "unmute": module.m_DigitalInputList[2].Release(); break;
                case "controller": module.m_StringInputList[0].SetValue(words.Length > 1 ? words[1] : ""); break;
                case "": break;
                default: Console.Error.WriteLine("commands: up, down, mute, unmute, controller N"); break;
            }
        }
    }
}
