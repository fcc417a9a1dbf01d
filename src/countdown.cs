/*
 * Runs a countdown screen and, once a fixed UTC moment has passed, switches to a map on which a
 * sleigh moves between stop markers according to the current UTC day-of-year, hour and minute.
 * Start puts the scene into its countdown state, initializes the ads service and starts the Fade
 * coroutine, which shows an ad five seconds later. Update runs every frame. It increments and
 * displays a present counter and rewrites the remaining-time text. After the target moment it also
 * re-applies the map state and tests every timed stop window. A matching window moves the sleigh
 * toward one entry of points, sets the location label for some stops, and turns on the markers up
 * to that entry. The current stop is not stored anywhere: each frame works it out again from the
 * clock, while the sleigh position, label text and enabled flags carry over from earlier frames.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;


public class countdown : MonoBehaviour
{
    /// <summary>
    /// Passed as the second argument to Advertisement.Initialize in Start. With false, the ads
    /// service is asked for live ads rather than test ads.
    /// </summary>
    private bool testMode = false;
    /// <summary>
    /// Stays hidden through the countdown. Update enables it every frame once the target moment has
    /// passed.
    /// </summary>
    public Canvas locationcan;
    public Canvas tracker;
    public Canvas christmascan;
    /// <summary>
    /// Update hides this canvas once the target moment has passed, and nothing in this class
    /// enables it again.
    /// </summary>
    public Canvas countdowncanvas;
    public Text location;
    /// <summary>
    /// Shows the presents counter. Update rewrites it every frame, whether or not the countdown has
    /// ended.
    /// </summary>
    public Text presentsdelivered;
    public Text countdowntext;
    public GameObject sleigh;
    public float speed = 1f;
    /// <summary>
    /// Ordered stops. In the k-th timed window, points[k] is the sleigh's target and markers 0 to k
    /// are shown. The windows reach index 44, so this array needs at least 45 entries, each with a
    /// SpriteRenderer.
    /// </summary>
    public GameObject[] points;
    public GameObject globe;
    public GameObject map;
    /// <summary>
    /// Public, so it appears in the Inspector, but Start overwrites any Inspector value with its
    /// own starting number.
    /// </summary>
    public int presents;
    /// <summary>
    /// Sent once to Advertisement.Initialize in Start.
    /// </summary>
    string gameId = "YOUR_GAME_ID";
    /// <summary>
    /// Has DateTimeKind.Unspecified and is compared with DateTime.UtcNow. DateTime comparison and
    /// subtraction use raw ticks and ignore Kind, so this value is in effect read as UTC.
    /// </summary>
    private DateTime targetMoment = new DateTime(2018, 12, 24, 9, 50, 00);

/// <summary>
/// Runs once before the first Update. It sets the countdown view, so the switch to the map only
/// happens in Update.
/// </summary>
void Start()
    {
        // The counter always restarts from this number on each run; nothing here saves it between
        // sessions.
        presents = 25672492;
locationcan.enabled = false;
// Initialize runs here, five seconds before Fade calls Advertisement.Show, so the ads service is
// set up before any show request.
Advertisement.Initialize(gameId, testMode);
        // Countdown layout: sleigh hidden, globe shown, map hidden. Update reverses all three once
        // the target moment has passed.
        sleigh.SetActive(false);
        globe.SetActive(true);
        map.SetActive(false);

// Only the North Pole window turns this canvas on.
christmascan.enabled = false;
        // These three logs only write to the console and change no state.
        Debug.Log(targetMoment);
        Debug.Log(DateTime.UtcNow);
        Debug.Log(targetMoment.Subtract(DateTime.UtcNow));
        // This first text uses TimeSpan's default format, such as "12.03:04:05.1234567". The first
        // Update replaces it with the Days/Hours/Minutes/Seconds wording.
        countdowntext.text = Convert.ToString(targetMoment.Subtract(DateTime.UtcNow));
        // Unity finds the coroutine by the string name "Fade", so renaming the method breaks this
        // call without a compile error.
        StartCoroutine("Fade");
    }

    // Update is called once per frame
    void Update()
    {presentsdelivered.text = presents.ToString();
        // The text is set before the increment, so each frame shows the value from before that
        // frame's +1. The counter rises once per frame and so follows frame rate: at 60 fps it
        // gains about 3600 a minute.
        presents++;

       // Each part reads DateTime.UtcNow again and redoes the subtraction. After the target moment
       // the TimeSpan is negative, and so are all its parts. For example, 90 seconds past gives "0
       // Days 0 Hours -1 Minutes -30 Seconds". The text is still rewritten even though its canvas
       // is hidden.
       countdowntext.text = Convert.ToString(targetMoment.Subtract(DateTime.UtcNow).Days) + " Days " + Convert.ToString(targetMoment.Subtract(DateTime.UtcNow).Hours) + " Hours " + Convert.ToString(targetMoment.Subtract(DateTime.UtcNow).Minutes) + " Minutes " + Convert.ToString(targetMoment.Subtract(DateTime.UtcNow).Seconds) + " Seconds " ;

        //if the countdown has past the set date
        if (DateTime.UtcNow > targetMoment)
        {
            //turns the location info canvas on
            locationcan.enabled = true;

            //turns the sleigh on and the globe off
            sleigh.SetActive(true);
            globe.SetActive(false);
            // These switches run again on every frame after the target moment. Nothing keeps a
            // flag that the switch has already happened.
            map.SetActive(true);

            countdowncanvas.enabled = false;

           
           
            // Every stop below is a separate if on day-of-year, hour and minute rather than an
            // else-if chain, so all of them are tested every frame. A window starts at its minute
            // bound (>=) and ends before the next (<), so neighbouring windows leave no minute out.
            // Day-of-year 358 and 359 are the two UTC days the schedule covers. At any time
            // outside every window, the sleigh stays where it last stopped and the location keeps
            // its last text.
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 10)
                {if (DateTime.UtcNow.Minute < 15)
                    {
                        //the location the sleigh is visiting
                        location.text = "Samoa";
                        // MoveTowards moves at most the given distance per call and stops exactly
                        // on the target, never overshooting. The step is 0.2 units per second at
                        // any frame rate. At 60 fps, deltaTime is about 0.0167, so the step is
                        // about 0.0033 units a frame, and a stop 3 units away takes 15 seconds. In
                        // a 15-minute (900-second) window the sleigh covers at most 180 units
                        // before the next window gives it a new target.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[0].transform.position, 0.2f * Time.deltaTime);

                        //shows the stop markers visited so far
                        for (int i = 0; i < 1; ++i)
                        {
                            // GetComponent returns null when a point has no SpriteRenderer, so
                            // this line throws unless every entry up to this index has one.
                            // Markers are only enabled here, never disabled, so earlier stops stay
                            // visible.
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            //Other countries are at a similar function
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 10)
                {if (DateTime.UtcNow.Minute >= 15)
                    {
                        // Together with the window above, this splits hour 10 into minutes 0–14
                        // for points[0] and 15–59 for points[1].
                        location.text = "New Zealand";
sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[1].transform.position, 0.2f * Time.deltaTime);
                        // The window that targets points[k] enables k+1 markers, here indexes 0
                        // and 1. Every later window follows the same pattern.
                        for (int i = 0; i < 2; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 11)
                {
                // With no minute test, this stop covers the whole hour 11. This "Russia" uses
                // points[2], a different marker from the later "Russia" at points[19].
                location.text = "Russia";
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[2].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 3; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 12)
                { location.text = "Australia";
sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[3].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 4; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 13)
                {
                    // This window sets no location text, so the label keeps "Australia" from hour
                    // 12 while the sleigh heads to points[4].
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[4].transform.position, 0.2f * Time.deltaTime);
                    {

                        for (int i = 0; i < 5; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 14)
                {
                    // The hour 14 window also sets no text, so the label still reads "Australia"
                    // from two windows back.
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[5].transform.position, 0.2f * Time.deltaTime);
                    {

                        for (int i = 0; i < 6; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 15)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                        location.text = "Japan";
                        // Hour 15 is split here: minutes 0–29 go to points[6] ("Japan") and
                        // minutes 30–59 go to points[7] ("Korea").
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[6].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 7; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 15)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        location.text = "Korea";
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[7].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 8; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 16)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                        location.text = "China";
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[8].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 9; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 16)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        // With no text of its own, this window (16:30–16:59) leaves the label at
                        // "China".
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[9].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 10; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 17)
                {if (DateTime.UtcNow.Minute < 15)
                    {
                        // The label still shows "China" during 17:00–17:14 because this window
                        // sets no text.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[10].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 11; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 17)
                {if (DateTime.UtcNow.Minute >= 15)
                    {if (DateTime.UtcNow.Minute < 30)
                        {
                            // This window is bounded on both sides, so it covers minutes 15 to
                            // 29.
                            sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[11].transform.position, 0.2f * Time.deltaTime);

                            for (int i = 0; i < 12; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 17)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        // This window covers minutes 30–59. It is the first one after "China" that
                        // changes the label, because the two quarter-hour windows before it set no
                        // text.
                        location.text = "Philipines";
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[12].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 13; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 18)
                {if (DateTime.UtcNow.Minute < 15)
                    {
                        location.text = "Co Cos Islands";
                        // Hour 18 is split into four quarter-hour windows, 0–14, 15–29, 30–44 and
                        // 45–59, for points[13] to points[16].
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[13].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 14; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 18)
                {if (DateTime.UtcNow.Minute >= 15)
                    {if (DateTime.UtcNow.Minute < 30)
                        {
                            location.text = "Bangladesh";
                            sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[14].transform.position, 0.2f * Time.deltaTime);

                            for (int i = 0; i < 15; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 18)
                {if (DateTime.UtcNow.Minute >= 30)
                    {if (DateTime.UtcNow.Minute < 45)
                        {
                            location.text = "Nepal";
                            // Both minute tests must pass, so this window is 18:30–18:44. The
                            // India window below takes over at minute 45.
                            sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[15].transform.position, 0.2f * Time.deltaTime);

                            for (int i = 0; i < 16; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 18)
                {if (DateTime.UtcNow.Minute >= 45)
                    {
                        location.text = "India";
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[16].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 17; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }


            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 19)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        location.text = "Afghanistan";
                        // Only minutes 30–59 match. From 19:00 to 19:29 no block matches, so the
                        // sleigh stays where the India window left it and the label keeps "India".
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[17].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 18; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 20)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        location.text = "Iran";
                        // Only minutes 30–59 match. During 20:00–20:29 the label still reads
                        // "Afghanistan" and the sleigh holds its position.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[18].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 19; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 21)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                        location.text = "Russia";
                        // This reuses the "Russia" label with a new target, points[19], and shows
                        // 20 markers.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[19].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 20; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 21)
                {if (DateTime.UtcNow.Minute >= 30)
                    { location.text = "Dubai";
// Minutes 30–59 of hour 21. The window above covers minutes 0–29.
sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[20].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 21; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 22)
                {
                    location.text = "Greece";
                    // Greece and Germany each take a whole hour (22 and 23) with no minute split.
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[21].transform.position, 0.2f * Time.deltaTime);
                    {

                        for (int i = 0; i < 22; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 358)
            {if (DateTime.UtcNow.Hour == 23)
                {location.text = "Germany";
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[22].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 23; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 0)
                {location.text = "United Kingdom";
// DayOfYear moves to 359 at UTC midnight, so this hour-0 window follows straight after the hour-23
// Germany window.
sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[23].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 24; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 1)
                {if (DateTime.UtcNow.Minute < 15)
                    {
                        location.text = "Africa";
                        // Africa covers 01:00–01:14. The three quarter-hour windows after it and
                        // 02:00–02:14 set no text, so "Africa" stays on the label until Brazil.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[24].transform.position, 0.2f * Time.deltaTime);
                        {

                            for (int i = 0; i < 25; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 1)
                {if (DateTime.UtcNow.Minute >= 15)
                    {if (DateTime.UtcNow.Minute < 30)
                        {
                            // Bounded on both sides, so this covers 01:15–01:29 and moves the
                            // sleigh toward points[25].
                            sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[25].transform.position, 0.2f * Time.deltaTime);
                            {

                                for (int i = 0; i < 26; ++i)
                                {
                                    points[i].GetComponent<SpriteRenderer>().enabled = true;
                                }
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 1)
                {if (DateTime.UtcNow.Minute >= 30)
                    {if (DateTime.UtcNow.Minute < 45)
                        {
                            // 01:30–01:44, toward points[26]. The label still reads "Africa".
                            sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[26].transform.position, 0.2f * Time.deltaTime);
                            {

                                for (int i = 0; i < 27; ++i)
                                {
                                    points[i].GetComponent<SpriteRenderer>().enabled = true;
                                }
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 1)
                {if (DateTime.UtcNow.Minute >= 45)
                    {
                        // 01:45–01:59, toward points[27].
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[27].transform.position, 0.2f * Time.deltaTime);
                        {

                            for (int i = 0; i < 28; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 2)
                {if (DateTime.UtcNow.Minute < 15)
                    {
                        // 02:00–02:14, toward points[28]. This is the last window before Brazil
                        // that leaves the label at "Africa".
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[28].transform.position, 0.2f * Time.deltaTime);
                        {

                            for (int i = 0; i < 29; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 2)
                {if (DateTime.UtcNow.Minute >= 15)
                    {
                        location.text = "Brazil";
                        // Brazil covers 02:15–02:59. The 03:00–03:29 window after it sets no text,
                        // so "Brazil" stays until Canada at 03:30.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[29].transform.position, 0.2f * Time.deltaTime);
                        {

                            for (int i = 0; i < 30; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 3)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[30].transform.position, 0.2f * Time.deltaTime);
                        {

                            for (int i = 0; i < 31; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 3)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        location.text = "Canada";
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[31].transform.position, 0.2f * Time.deltaTime);
                        {

                            for (int i = 0; i < 32; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 4)
                {
                    // Hour 4 sets no text, so "Canada" stays while the sleigh heads to points[32].
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[32].transform.position, 0.2f * Time.deltaTime);
                    {

                        for (int i = 0; i < 33; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 5)
                {
                location.text = "America";
                    // America covers the whole of hour 5. Hours 6 and 7 set no text, so this label
                    // stays through 07:59.
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[33].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 34; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
        
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 6)
                {
                    // Whole hour 6, toward points[34]. The label remains "America".
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[34].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 35; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 7)
                {
                // Whole hour 7, toward points[35], before Mexico at hour 8.
                sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[35].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 36; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 8)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                        location.text = "Mexico";
                        // 08:00–08:29. The next window sets "America" again for 08:30–08:59.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[36].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 37; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 8)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                 // The label change and the move share one line, so a label edit here also sits on
                 // the move toward points[37].
                 location.text = "America"; sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[37].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 38; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 9)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                    // No text is set, so "America" stays during 09:00–09:29.
                    sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[38].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 39; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 9)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                 // "Canada" is used a second time, now for points[39] at 09:30–09:59.
                 location.text = "Canada"; sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[39].transform.position, 0.2f * Time.deltaTime);
                        for (int i = 0; i < 40; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 10)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                        // 10:00–10:29 keeps the "Canada" label while the sleigh heads to
                        // points[40].
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[40].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 41; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 10)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        location.text = "Alaska";
                        // Alaska covers 10:30–10:59. Both hour-11 windows set no text, so "Alaska"
                        // stays through 11:59.
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[41].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 42; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 11)
                {if (DateTime.UtcNow.Minute < 30)
                    {
                        // 11:00–11:29, toward points[42].
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[42].transform.position, 0.2f * Time.deltaTime);
                        {

                            for (int i = 0; i < 43; ++i)
                            {
                                points[i].GetComponent<SpriteRenderer>().enabled = true;
                            }
                        }
                    }
                }
            }
            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 11)
                {if (DateTime.UtcNow.Minute >= 30)
                    {
                        // 11:30–11:59, toward points[43].
                        sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[43].transform.position, 0.2f * Time.deltaTime);

                        for (int i = 0; i < 44; ++i)
                        {
                            points[i].GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
            }

            if (DateTime.UtcNow.DayOfYear == 359)
            {if (DateTime.UtcNow.Hour == 12)
                { location.text = "North Pole";
// North Pole is the final window and covers all of hour 12 on day 359. After it no block matches,
// so the sleigh rests at or near points[44] and the label keeps "North Pole".
sleigh.transform.position = Vector3.MoveTowards(sleigh.transform.position, points[44].transform.position, 0.2f * Time.deltaTime);
              {

                    // This shows all 45 markers, indexes 0 to 44. If points has fewer entries, an
                    // IndexOutOfRangeException is thrown the first time a window uses a missing
                    // index.
                    for (int i = 0; i < 45; ++i)
                    {
                        points[i].GetComponent<SpriteRenderer>().enabled = true;

                    }

                    // Set every frame during this hour. Nothing in this class disables it
                    // afterward, so the canvas stays visible for the rest of the session.
                    christmascan.enabled = true;
                }
            }
        }
    }
    }

    /// <summary>
    /// Started by name from Start. It runs one delay and one ad request, then ends.
    /// </summary>
    IEnumerator Fade()
    {
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait would not
        // finish.
        yield return new WaitForSeconds(5);
       // Called once, five seconds after Start, after Initialize has been called there.
       Advertisement.Show();
    }
}
