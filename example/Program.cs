// The engine's part, as the Unity scene does it: builds the level-select scene, calls Start, then
// takes each line of standard input as a click on the button handler that it names.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Level_Controle_Script script = BuildScene();
        Console.WriteLine(State(script));
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Click(script, line.Trim()))
                Console.WriteLine(State(script));
            else
                Console.WriteLine("No button handler named \"" + line + "\"");
        }
    }

    public static Level_Controle_Script BuildScene()
    {
        GameObject level = new GameObject("Level_Controle");
        level.AddComponent<Skybox>();
        Level_Controle_Script script = level.AddComponent<Level_Controle_Script>();
        for (int i = 1; i <= 9; i++)
        {
            Field("page" + i).SetValue(script, new GameObject("page" + i).AddComponent<Image>());
            Field("skybox_" + i).SetValue(script, new Material { name = "skybox_" + i });
        }
        typeof(Level_Controle_Script).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
        return script;
    }

    /// <summary>
    /// A click, as a UI Button's On Click: calls the script's public handler of that name.
    /// Returns false when the script has no such handler.
    /// </summary>
    public static bool Click(Level_Controle_Script script, string handler)
    {
        MethodInfo method = typeof(Level_Controle_Script).GetMethod(handler, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        if (method == null)
            return false;
        method.Invoke(script, null);
        return true;
    }

    public static string State(Level_Controle_Script script)
    {
        Material material = script.GetComponent<Skybox>().material;
        var shown = Enumerable.Range(1, 9).Where(i => ((Image)Field("page" + i).GetValue(script)).gameObject.activeSelf);
        return "page " + script.page + ", shown [" + string.Join(" ", shown) + "], skybox " + (material == null ? "none" : material.name) + ", timeScale " + Time.timeScale;
    }

    static FieldInfo Field(string name)
    {
        return typeof(Level_Controle_Script).GetField(name);
    }
}
