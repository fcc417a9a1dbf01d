// Each test runs the built start under faketime at a moment it chooses and reads what it printed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Runs the built tracker program as a child process under faketime, so that its script reads a
/// wall-clock moment the test picks, and checks the lines it prints. Run gathers all standard
/// output and requires exit code 0. Screens keeps only the once-a-second status lines that match
/// the Screen pattern, and Number reads one numeric field from such a line. All but the three tests
/// that share BeforeTheMoment start their own process at their own moment.
/// </summary>
public class TrackerTests
{
    /// <summary>
    /// Mirrors the program's Screen string field by field, leaving the sleigh's z uncaptured. A
    /// line whose format drifts from this pattern is silently dropped by Screens, not reported as a
    /// failure.
    /// </summary>
    static readonly Regex Screen = new Regex(
        @"^frame (?<frame>\d+), (?<time>[\d.]+) s: countdown (?<countdown>on|off) ""(?<countdowntext>[^""]*)""" +
        @" \| presents delivered (?<presents>\d+) \| location (?<locationcan>on|off) ""(?<location>[^""]*)""" +
        @" \| globe (?<globe>\w+) \| map (?<map>\w+) \| sleigh (?<sleigh>\w+) at \((?<x>[-\d.]+), (?<y>[-\d.]+), [-\d.]+\)" +
        @" \| markers (?<markers>\d+) of 45 \| greeting (?<greeting>on|off)$");

    // Every line printed, in order, by the start run at a UTC moment for some seconds of game time.
    static List<string> Run(string moment, int seconds)
    {
        // faketime takes the moment first, then the program to run. The seconds become the
        // program's runFor in game time. TZ=UTC makes the moment read as UTC on any host.
        var start = new ProcessStartInfo("faketime") { RedirectStandardOutput = true };
        start.ArgumentList.Add(moment);
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example"));
        start.ArgumentList.Add(seconds.ToString());
        start.Environment["TZ"] = "UTC";
        using var process = Process.Start(start);
        var lines = new List<string>();
        // Reading to end of stream before WaitForExit keeps a full pipe from blocking the child,
        // which closes its output once runFor is reached.
        for (string line; (line = process.StandardOutput.ReadLine()) != null;) lines.Add(line);
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        return lines;
    }

    // The countdown, presents and advert tests read one run, begun before the target moment.
    static readonly Lazy<List<string>> BeforeTheMoment = new Lazy<List<string>>(() => Run("2018-12-24 09:49:00", 6));

    static List<Match> Screens(List<string> lines) =>
        lines.Select(l => Screen.Match(l)).Where(m => m.Success).ToList();

    static double Number(Match screen, string field) => double.Parse(screen.Groups[field].Value, CultureInfo.InvariantCulture);

    [Fact]
    public void BeforeTheMomentTheCountdownRunsOnTheGlobe()
    {
        var screens = Screens(BeforeTheMoment.Value);
        var remaining = screens.Select(s => Regex.Match(s.Groups["countdowntext"].Value, @"^0 Days 0 Hours 0 Minutes (\d+) Seconds $")).ToList();
        Assert.All(remaining, r => Assert.True(r.Success));
        // The first screen must show 57 to 59 seconds left, and the last must show fewer.
        Assert.InRange(int.Parse(remaining[0].Groups[1].Value), 57, 59);
        Assert.True(int.Parse(remaining[^1].Groups[1].Value) < int.Parse(remaining[0].Groups[1].Value));
        Assert.All(screens, s =>
        {
            Assert.Equal("on", s.Groups["countdown"].Value);
            Assert.Equal("shown", s.Groups["globe"].Value);
            Assert.Equal("hidden", s.Groups["map"].Value);
            Assert.Equal("hidden", s.Groups["sleigh"].Value);
            Assert.Equal("off", s.Groups["locationcan"].Value);
            Assert.Equal("off", s.Groups["greeting"].Value);
        });
    }

    [Fact]
    public void PresentsDeliveredRiseByOneAFrame()
    {
        var screens = Screens(BeforeTheMoment.Value);
        Assert.Equal("1", screens[0].Groups["frame"].Value);
        Assert.All(screens, s => Assert.Equal(25672492 + Number(s, "frame") - 1, Number(s, "presents")));
    }

    [Fact]
    public void TheAdvertIsShownOnceAboutFiveSecondsAfterStart()
    {
        var lines = BeforeTheMoment.Value;
        var shown = lines.FindAll(l => l.StartsWith("[ads stand-in] Show"));
        Assert.Single(shown);
        int at = lines.IndexOf(shown[0]);
        // The last screen before the Show line must read 4 to 4.99 s and the line right after must
        // read at least 5 s. This places the advert between those two prints.
        Assert.InRange(Number(Screens(lines.GetRange(0, at))[^1], "time"), 4, 4.99);
        Assert.True(Number(Screen.Match(lines[at + 1]), "time") >= 5);
    }

    [Fact]
    public void WhenTheMomentPassesTheMapReplacesTheCountdown()
    {
        // A four-second run from 09:49:58 must open on the countdown and end with the map, sleigh
        // and location in its place.
        var screens = Screens(Run("2018-12-24 09:49:58", 4));
        Assert.Equal("on", screens[0].Groups["countdown"].Value);
        var after = screens[^1];
        Assert.Equal("off", after.Groups["countdown"].Value);
        Assert.Equal("on", after.Groups["locationcan"].Value);
        Assert.Equal("shown", after.Groups["sleigh"].Value);
        Assert.Equal("shown", after.Groups["map"].Value);
        Assert.Equal("hidden", after.Groups["globe"].Value);
    }

    [Fact]
    public void AtAStopTheSleighMovesTowardItsMarker()
    {
        // Marker 0 stands at (1, 0, 0) and the sleigh starts at the origin.
        var last = Screens(Run("2026-12-24 10:05", 3))[^1];
        Assert.Equal("Samoa", last.Groups["location"].Value);
        Assert.Equal("1", last.Groups["markers"].Value);
        // At 0.2 units per second, a screen at 2.00 s should show x ≈ 0.40 within 0.01. y stays 0
        // because the marker lies on the x axis.
        Assert.Equal(0.2 * Number(last, "time"), Number(last, "x"), 0.01);
        Assert.Equal(0, Number(last, "y"));
    }

    [Fact]
    public void AtTheNorthPoleAllMarkersAndTheGreetingShow()
    {
        // One second of game time at noon on Christmas Day is enough for the final stop.
        var last = Screens(Run("2026-12-25 12:00", 1))[^1];
        Assert.Equal("North Pole", last.Groups["location"].Value);
        Assert.Equal("45", last.Groups["markers"].Value);
        Assert.Equal("on", last.Groups["greeting"].Value);
    }

    [Fact]
    public void OnAWindowsBoundTheLaterStopApplies()
    {
        // 10:15 is minute 15, the bound between Samoa and New Zealand: New Zealand's window starts there.
        var last = Screens(Run("2026-12-24 10:15", 1))[^1];
        Assert.Equal("New Zealand", last.Groups["location"].Value);
        Assert.Equal("2", last.Groups["markers"].Value);
    }
}
