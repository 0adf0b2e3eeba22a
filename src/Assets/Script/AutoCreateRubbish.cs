/*
 * Holds static methods whose observable effects are Unity console log lines and draws from
 * UnityEngine.Random; the rest of their work is assigning locals that go out of scope and counting
 * loop passes. Every block reads the five public static fields: a false loop flag skips each block
 * of that kind, and a false openIfElse switches each if-else to its else branch. With the default
 * values each loop runs 100 times. The methods that return object or string return null in every
 * case. In the shown code AutoSaveController.Test_Month and BackButton.Montfeslkf each call one of
 * them.
 */
using UnityEngine;
using UnityEngine.UI;

public static class AutoCreateRubbish
{

    /// <summary>
    /// Pass count for each for-loop block; zero or a negative value makes those loops run no
    /// passes.
    /// </summary>
    public static int forLoopCycleCount = 100;
    /// <summary>
    /// When false, each for-loop block in the class is skipped, so nothing inside it logs or draws.
    /// </summary>
    public static bool openForLoop = true;
    /// <summary>
    /// When false, each while-loop block is skipped; whileLoopCycleCount sets how many passes the
    /// others make.
    /// </summary>
    public static bool openWhile = true;
    /// <summary>
    /// Chooses the if branch when true and the else branch when false in each if-else block.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Pass count for each while-loop block; 0 or less means the body never runs.
    /// </summary>
    public static int whileLoopCycleCount = 100;

    /// <summary>
    /// With the defaults it logs two lines and draws 100 random numbers, then returns null. With
    /// openIfElse false it still logs two lines but also draws one extra number, because the first
    /// if-else then takes its drawing branch.
    /// </summary>
    public static object AutoGBCodePPEMROSRV()
    {
        // The two leading while blocks and the later string loops only move their counters; the
        // string local is rebuilt each pass and dropped.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            // Reached only when openIfElse is false; Random.Range on ints returns 0 to 99 and
            // advances Unity's shared random state.
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            string userDisplayName = "Hello world";
        }
        // Draws forLoopCycleCount values, 100 by default, each in 0 to 99, and keeps none of them.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // Both branches log the same text, so one line is written whatever openIfElse holds.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        // The result is null for any flag settings.
        return null;
    }

    /// <summary>
    /// With the defaults it writes 202 log lines: one from each of two if-else blocks and 100 from
    /// each of the two logging loops. It also draws 100 numbers. With openIfElse false it logs 201
    /// lines and draws 102 numbers, because two else branches draw and one logs.
    /// </summary>
    public static void AutoGBCodeUNYRX()
    {
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        // Logs forLoopCycleCount lines, one per pass, so 100 with the default.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // Logs one line per pass; the counter increment is what ends the loop, and without it the
        // loop would not exit.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        // Draws 100 values at the default count; each result is discarded at the end of the pass.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        // Only the loop counter changes here; no value outlives the block.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string userDisplayName = "Hello world";
            }
        }
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            string userDisplayName = "Hello world";
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
    }

    /// <summary>
    /// Returns null after four 100-pass logging loops (400 lines) and 301 random draws with the
    /// defaults. With openIfElse false the single draw in the if-else becomes a string assignment,
    /// and the draw count drops to 300.
    /// </summary>
    public static object AutoGBCodeBSFSWDD()
    {
        // First of three 100-pass drawing loops; the other two are while loops further down.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string userDisplayName = "Hello world";
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string userDisplayName = "Hello world";
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        // The if branch draws one number; the else branch only stores a string.
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            string userDisplayName = "Hello world";
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        // The two back-to-back while loops draw 200 numbers between them at the default count.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        // The two final for loops log 200 lines between them at the default count.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
        return null;
    }

    /// <summary>
    /// With the defaults it logs 200 lines and draws 102 numbers. Flipping openIfElse leaves the
    /// draw count at 102: one else branch draws where its if branch stored a string, another does
    /// the reverse, and one if-else draws in both branches.
    /// </summary>
    public static void AutoGBCodeXELNAILI()
    {
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        // Logs forLoopCycleCount lines; with 0 or less it logs none.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string userDisplayName = "Hello world";
            }
        }
        // Both branches draw, so one number is taken whichever branch runs.
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // Draws 100 values by default; the only effect is on the random state.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string userDisplayName = "Hello world";
            }
        }
        // Draws one number by default; with openIfElse false it only stores a string.
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            string userDisplayName = "Hello world";
        }
    }

    /// <summary>
    /// Returns null after logging 102 lines and drawing 300 numbers with the defaults. With
    /// openIfElse false it logs 101 lines and draws 301, since the last if-else then draws instead
    /// of logging.
    /// </summary>
    public static object AutoGBCodeDZKZRB()
    {
        // Both branches log, so this writes one line regardless of openIfElse.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // First of three 100-pass drawing loops in this method, which together give its 300 draws.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        // The string loops here and below change only their own counters.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // Logs when openIfElse is true; otherwise draws a single number.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        return null;
    }

    /// <summary>
    /// With the defaults it logs 100 lines and draws 201 numbers. With openIfElse false it logs 102
    /// and draws 200, because two else branches log and one draw is skipped.
    /// AutoSaveController.Test_Month calls this method.
    /// </summary>
    public static void AutoGBCodeGYCTFMMTNRTATY()
    {
        // Draws whileLoopCycleCount numbers, 100 by default.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // The only logging loop in this method, giving 100 of its log lines.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // Draws one number by default, or logs one line when openIfElse is false.
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // Both branches store the same string, so openIfElse makes no difference here.
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            string userDisplayName = "Hello world";
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // Second 100-pass drawing loop; with the earlier one and the if-else draw it accounts for
        // 201 draws.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
    }

    /// <summary>
    /// Declared to return a string but returns null in every case, so a caller gets null. With the
    /// defaults it logs three lines and draws 101 numbers. With openIfElse false it still logs
    /// three lines but draws 102, because two later else branches draw.
    /// </summary>
    public static string AutoGBCodeIYQTRFPDTZ()
    {
        // Draws one number when openIfElse is true, or logs one line otherwise.
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // Both branches log, so one line is written either way.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // Both branches store the same string; this block has no observable effect for either flag
        // value.
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            string userDisplayName = "Hello world";
        }
        // This block and the next log by default and each draw one number when openIfElse is
        // false.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        // The method's only loop that draws: 100 values at the default count.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        // The remaining loops only count passes and leave no state behind.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string userDisplayName = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string userDisplayName = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string userDisplayName = "Hello world";
            }
        }
        return null;
    }

    /// <summary>
    /// With the defaults it logs 301 lines and draws 102 numbers. With openIfElse false it logs 302
    /// and draws 100, since one else branch logs and another only stores a string.
    /// </summary>
    public static void AutoGBCodeIIDDVGLYFPVOJ()
    {
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        // Both branches log, so one line is written whatever openIfElse holds.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // Draws forLoopCycleCount numbers, 100 by default.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // First of three 100-pass logging loops, which give 300 of the method's log lines.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
        // Draws one number by default; the else branch only stores a string.
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            string userDisplayName = "Hello world";
        }
    }

    /// <summary>
    /// With the defaults it logs 100 lines and draws 300 numbers, then returns null. Its one
    /// if-else stores the same string in both branches, so openIfElse does not change its output.
    /// </summary>
    public static object AutoGBCodeTKGXL()
    {
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        // This loop and the two drawing loops after it take 100 numbers each at the defaults.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                string helloText = "Hello world";
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // The same assignment runs in both branches.
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            string userDisplayName = "Hello world";
        }
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
            }
        }
        // The only logging loop here: 100 lines at the default count.
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                Debug.Log("HELLO WORLD");
                m_WhileLoopIndex++;
            }
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        return null;
    }

    /// <summary>
    /// With the defaults it logs 203 lines and draws 2 numbers. With openIfElse false it logs 202
    /// and draws 3, as two else branches draw, one logs and one stores a string.
    /// BackButton.Montfeslkf calls this method.
    /// </summary>
    public static void AutoGBCodeQJEQKFTBBN()
    {
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        if (openIfElse)
        {
            string userDisplayName = "Hello world";
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        // Logs forLoopCycleCount lines; it is one of two 100-pass logging loops here.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
        // Both branches log, so one line is written either way.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            Debug.Log("HELLO WORLD");
        }
        if (openWhile)
        {
            int m_WhileLoopIndex = 0;
            while (m_WhileLoopIndex < whileLoopCycleCount)
            {
                string helloText = "Hello world";
                m_WhileLoopIndex++;
            }
        }
        // This block and the next log one line each by default and each draw one number when
        // openIfElse is false.
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        if (openIfElse)
        {
            Debug.Log("HELLO WORLD");
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        // Both branches draw, so one number is taken either way.
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        if (openIfElse)
        {
            int Random_Range_0_100 = UnityEngine.Random.Range(0, 100);
        }
        else
        {
            string userDisplayName = "Hello world";
        }
        // Last logging loop, adding another 100 lines at the default count.
        if (openForLoop)
        {
            for (int loopIndex = 0; loopIndex < forLoopCycleCount; loopIndex++)
            {
                Debug.Log("HELLO WORLD");
            }
        }
    }
}
