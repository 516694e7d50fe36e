/*
 * Drives a fresh scene through the settings, sound, music, quit and author-link actions, and
 * checks what each action leaves on screen or in the engine's recorded static state. Main is also
 * run end to end, with standard input and output swapped for in-memory text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ControlsTests
{
    [Fact]
    public void SettingsOfferEachModeOnceAndTheToggleMeansWindowed()
    {
        // Three modes are given, one of them twice. The dropdown lists each mode once, and the
        // screen starts at 1920x1080 in full screen.
        var scene = new Scene(Mode(1280, 720), Mode(1920, 1080), Mode(1920, 1080));
        Assert.Equal(new[] { "1280X720", "1920X1080" }, scene.Script<Settings>().dropdown.options);
        Assert.Equal("1920x1080 fullscreen", scene.Show("Screen"));

        scene.Act("Settings.dropdown 0");
        Assert.Equal("1280x720 fullscreen", scene.Show("Screen"));
        // The toggle's on state means windowed. Show reads Screen.fullScreen, which turns false
        // here and true again when the toggle goes off.
        scene.Act("Settings.toggle on");
        Assert.Equal("1280x720 windowed", scene.Show("Screen"));
        scene.Act("Settings.toggle off");
        Assert.Equal("1280x720 fullscreen", scene.Show("Screen"));
    }

    [Fact]
    public void TheSliderSetsTheVolume()
    {
        var scene = new Scene();
        // Perform parses the number with the invariant culture and the slider clamps it to 0..1.
        // Show prints the volume with the same culture, so 0.25 comes back as "0.25".
        scene.Act("Sound.slider 0.25");
        Assert.Equal("0.25", scene.Show("AudioListener.volume"));
    }

    [Fact]
    public void MusicNeverPlaysTheSameClipTwiceInARow()
    {
        var scene = new Scene();
        Assert.NotEqual("nothing", scene.Show("Music.playing"));

        Music music = scene.Script<Music>();
        // Clips of zero samples have length 0. isPlaying is therefore false as soon as Play runs,
        // unless loop is set, and the next clip is checked on every one of the 100 frames.
        music.clips = new[] { AudioClip.Create("a", 0, 1, 44100, false), AudioClip.Create("b", 0, 1, 44100, false) };
        AudioSource source = music.GetComponent<AudioSource>();
        source.clip = music.clips[0];
        for (int frame = 0; frame < 100; frame++)
        {
            AudioClip before = source.clip;
            scene.Frame();
            Assert.NotSame(before, source.clip);
        }
    }

    [Fact]
    public void QuitEndsTheRun()
    {
        TextWriter standard = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        // Quit sets Application.quitRequested, so Main's loop stops before it reads "next". No
        // month turn to 9.1980 is printed.
        Console.SetIn(new StringReader("Exit.QuitGame\nnext\n"));
        try
        {
            Program.Main(new string[0]);
        }
        finally
        {
            // Only standard output is put back, so later tests print to the console again.
            Console.SetOut(standard);
        }
        Assert.Contains("Application.Quit", output.ToString());
        Assert.DoesNotContain("9.1980", output.ToString());
    }

    [Fact]
    public void TheAuthorsPageGoesToTheBrowser()
    {
        var scene = new Scene();
        scene.Act("SeldaNix.SeldaNixVK");
        Assert.Equal("https://author-page.example/", Application.openedURL);
        // Opening an address only records it, because Ended looks only at quits and scene loads.
        Assert.False(scene.Ended);
    }

    static Resolution Mode(int width, int height)
    {
        return new Resolution { width = width, height = height };
    }
}
