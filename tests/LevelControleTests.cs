/*
 * Checks the level-select script through the Program harness: each test builds a fresh scene,
 * drives it with Click by handler name, and compares the one-line summary from State. Press
 * logging is checked by capturing standard output. The tests expect Start to show card one alone
 * at timeScale 0.
 */
using System;
using System.IO;
using Xunit;

public class LevelControleTests
{
    [Fact]
    public void StartShowsCardOneAloneAndPausesPlay()
    {
        Assert.Equal("page 1, shown [1], skybox none, timeScale 0", Program.State(Program.BuildScene()));
    }

    [Fact]
    public void RightWalksUpToCardNineAndLogsEveryPress()
    {
        Level_Controle_Script script = Program.BuildScene();
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        for (int card = 2; card <= 10; card++)
        {
            Assert.True(Program.Click(script, "Right"));
            int page = Math.Min(card, 9);
            Assert.Equal("page " + page + ", shown [" + page + "], skybox none, timeScale 0", Program.State(script));
        }
        // Nine clicks, for cards 2 through 10, must each log Pressed, even the last, which leaves
        // the page at 9; Split yields one more piece than there are matches.
        Assert.Equal(9, log.ToString().Split("Pressed").Length - 1);
    }

    [Fact]
    public void LeftWalksDownToCardOneAndLogsEveryPress()
    {
        Level_Controle_Script script = Program.BuildScene();
        for (int card = 2; card <= 9; card++)
            Program.Click(script, "Right");
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        // Nine Left clicks from page 9; Math.Max keeps the expected page at 1 for the last one,
        // which still logs.
        for (int card = 8; card >= 0; card--)
        {
            Assert.True(Program.Click(script, "Left"));
            int page = Math.Max(card, 1);
            Assert.Equal("page " + page + ", shown [" + page + "], skybox none, timeScale 0", Program.State(script));
        }
        Assert.Equal(9, log.ToString().Split("Pressed").Length - 1);
    }

    [Fact]
    public void StartSkipsALineThatNamesNoHandlerAndGoesOn()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader("Up\nRight\n"));
        Program.Main();
        Assert.Equal("page 1, shown [1], skybox none, timeScale 0\nNo button handler named \"Up\"\nPressed\npage 2, shown [2], skybox none, timeScale 0\n", output.ToString().Replace("\r\n", "\n"));
    }

    [Fact]
    public void EachLevelButtonSetsItsSkyboxHidesItsCardAndResumesPlay()
    {
        for (int level = 1; level <= 9; level++)
        {
            Level_Controle_Script script = Program.BuildScene();
            // Right is clicked level minus one times, so for level 1 the button is pressed on card
            // one.
            for (int card = 2; card <= level; card++)
                Program.Click(script, "Right");
            Assert.True(Program.Click(script, "Level_" + level + "_Button"));
            Assert.Equal("page " + level + ", shown [], skybox skybox_" + level + ", timeScale 1", Program.State(script));
        }
    }
}
