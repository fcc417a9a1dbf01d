// The start: does the engine's part for the tracker. It builds what the scene would hold (art is a
// blank placeholder), calls Start, then Update about 60 times a second, resumes the coroutine, and
// once a second prints what the screen shows. Runs for as many seconds as its argument says.
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

double runFor = args.Length > 0 ? double.Parse(args[0]) : double.PositiveInfinity;

var script = new GameObject().AddComponent<countdown>();
script.locationcan = new GameObject().AddComponent<Canvas>();
script.christmascan = new GameObject().AddComponent<Canvas>();
script.countdowncanvas = new GameObject().AddComponent<Canvas>();
script.location = new GameObject().AddComponent<Text>();
script.presentsdelivered = new GameObject().AddComponent<Text>();
script.countdowntext = new GameObject().AddComponent<Text>();
script.sleigh = new GameObject();
script.globe = new GameObject();
script.map = new GameObject();
script.points = new GameObject[45];
for (int i = 0; i < script.points.Length; i++)
{
    // Placeholder markers, each in its own direction from the origin, hidden until the route
    // reaches them.
    script.points[i] = new GameObject();
    script.points[i].transform.position = new Vector3(i + 1, i, 0);
    script.points[i].AddComponent<SpriteRenderer>().enabled = false;
}

// Start and Update are private, so they are called by name, as Unity does.
Action Call(string name) => (Action)typeof(countdown)
    .GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).CreateDelegate(typeof(Action), script);
Action update = Call("Update");
Call("Start")();

// Paced against a Stopwatch: under libfaketime on Arm, Thread.Sleep may return at once.
var clock = Stopwatch.StartNew();
double last = 0, nextPrint = 0;
for (int frame = 1; Time.time < runFor; frame++)
{
    while (clock.Elapsed.TotalSeconds < frame / 60.0) Thread.Sleep(1);
    double now = clock.Elapsed.TotalSeconds;
    Time.deltaTime = (float)(now - last);
    Time.time += Time.deltaTime;
    last = now;
    update();
    script.ResumeCoroutines();
    if (Time.time >= nextPrint)
    {
        nextPrint += 1;
        Console.WriteLine(Screen(frame));
    }
}

string OnOff(bool on) => on ? "on" : "off";
string Shown(bool on) => on ? "shown" : "hidden";
string Screen(int frame) =>
    $"frame {frame}, {Time.time:F2} s: countdown {OnOff(script.countdowncanvas.enabled)} \"{script.countdowntext.text}\"" +
    $" | presents delivered {script.presentsdelivered.text}" +
    $" | location {OnOff(script.locationcan.enabled)} \"{script.location.text}\"" +
    $" | globe {Shown(script.globe.activeSelf)} | map {Shown(script.map.activeSelf)}" +
    $" | sleigh {Shown(script.sleigh.activeSelf)} at {script.sleigh.transform.position}" +
    $" | markers {Array.FindAll(script.points, p => p.GetComponent<SpriteRenderer>().enabled).Length} of {script.points.Length}" +
    $" | greeting {OnOff(script.christmascan.enabled)}";
