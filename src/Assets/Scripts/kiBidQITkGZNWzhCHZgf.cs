/*
 * Groups parameterless void methods that work only on their own locals; the class declares no
 * fields, so the methods share no state and can be called in any order or repeatedly. Each method
 * fills typed locals from literals, then runs loops and if blocks whose entry tests compare a
 * just-assigned value with a different literal, so every test's outcome is fixed by those
 * literals. The steps that do run compute values with System.Math, add constants to nullable ints
 * after a HasValue check, and write some results to System.Console. No method calls another. The
 * only outside effects are console writes, and, where a two-element array is indexed by
 * System.Random, the printed pick can differ from call to call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no fields or constructor logic, so an instance carries no state between calls and any
/// instance behaves like any other.
/// </summary>
public class kiBidQITkGZNWzhCHZgf
{
	/// <summary>
	/// Prints nothing. Every guarded block here is decided by its literal starting values, so a
	/// call only assigns locals and returns.
	/// </summary>
	public void uHD()
	{
		string caption = "yOEWNkxWB";

		int cursor;

		// cursor starts equal to the test value, so the first test passes and the empty body runs
		// once; the step then makes cursor 114811758 + 343540 = 115155298, the second test fails,
		// and the loop ends.
		for(cursor = 114811758; cursor == 114811758; cursor += 343540)
		{
		}



		string label = "TSMnuAiHBtLeoVFA";
		long amount = 23241909992982376L;
		long balance = 24611987203704668L;
		uint bonus = 69U;
		long budget = 15916035449495068L;
		string title = "Apq";
		string message = "GbbDXADPwVNa";
		uint capacity = 472886U;
		double ratio = 94762.16;
		// Uses exact double equality. ratio starts at 94762.16, which differs from -1.449309E-27,
		// so the body is skipped and ratio keeps its starting value.
		while (ratio == -1.449309E-27)
		{
			// If the body were entered, truncating -1.449309E-27 toward zero gives a zero that no
			// longer equals the test value, so the loop could pass at most once.
			ratio = System.Math.Truncate(ratio);
			// The empty catch swallows any exception, so nothing raised inside would reach the
			// caller of this method.
			try
			{
				int charge;
				charge = 9295857;
				// charge was set to 9295857 just before, so this test fails and the else branch
				// leaves 9295856.
				if (charge == 47260)
				{
					charge = charge + 1;
				}
				else
				{
					charge = charge - 1;
				}
			}
			catch (System.Exception)
			{
			}
		}



		short count = -6630;
		uint credit = 495564U;
		ushort damage = 29929;
		ushort delay = 47368;
		float depth = 6.484525E+31f;
		uint distance = 576660U;
		float duration = 2.992579E+34f;
		ushort energy = 42914;
		ushort factor = 42568;
		long gain = 75172254289247209L;
		long health = 33012060277966965L;
		int height = 816685;

		// height holds 816685, not 93286, so the reassignment is skipped and height stays 816685.
		if (height == 93286)
		{
			height = 514654;
		}



		ushort index = 38616;
		string summary = "fJdkAuUYUkMXmtD";
		float level = -3.255079E-20f;
		sbyte limit = 110;
		uint margin = 424870U;
		byte offset = 92;
		uint price = 6726U;
		sbyte quota = -62;
		ulong radius = 2735056452726608UL;
		uint range = 638697U;
		float rate = -6.2933E+34f;
		long reward = 41048811512544333L;
	}

	/// <summary>
	/// Writes "3844619" to the console with no trailing newline on each call. That write comes from
	/// the try block with the counter, which is the one block here that always runs.
	/// </summary>
	public void ifmfNlTMAghO()
	{
		ulong amount = 58598378592434951UL;
		ushort balance = 16168;
		double ratio = -203658.4;

		System.Nullable<int> pending;

		// ratio starts at -203658.4, so the equality with -3.815277E-37 fails and the body is
		// skipped.
		while (ratio == -3.815277E-37)
		{
			// Tan(1.0) is about 1.557, and Ceiling makes it 2.0. Because 2.0 differs from the loop
			// test, a single pass would end the loop.
			ratio = System.Math.Ceiling(System.Math.Tan(1.0));

			pending = new System.Nullable<int>(1635080);

			System.Nullable<int> result;

			// pending was just given a value, so this branch is the one taken: 1635080 + 58611 =
			// 1693691. GetValueOrDefault is used only after HasValue has been checked.
			if (pending.HasValue)
			{
				result = new System.Nullable<int>(pending.GetValueOrDefault() + 58611);
			}
			else
			{
				// Reached only when pending is null; the result then stays null, matching how
				// lifted nullable addition treats a null operand.
				System.Nullable<int> empty;

				empty = default(System.Nullable<int>);

				result = empty;
			}
			pending = result;
		}



		int count = 5223;

		// count is 5223, so the comparison with 582243 fails and count is left unchanged.
		if (count == 582243)
		{
			count = count + 99413;
		}



		ulong bonus = 49641146919245011UL;
		byte budget = 234;
		double power = -7.513108E+36;



		// Always runs: 2^2.1 = 4 × 2^0.1, which is about 4.287, and it replaces the starting value
		// of power.
		power = System.Math.Pow(2.0, 2.1);

		ulong capacity = 44688950343401744UL;
		byte charge = 222;
		ulong credit = 52570237732720612UL;
		sbyte damage = -10;
		uint delay = 17U;
		double angle = -2.713259E-14;

		int attempt;

		// angle starts at -2.713259E-14, which is not -4.855752E+32, so the whole try block inside
		// is skipped.
		if (angle == -4.855752E+32)
		{
			angle = System.Math.Truncate(angle);

			try
			{
				attempt = 6139489;
				if (attempt == 49513)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;

					// Write adds no newline, so anything printed next continues on the same
					// console line.
					System.Console.Write(attempt.ToString());
				}
			}
			catch(System.Exception)
			{
			}
		}



		ushort depth = 809;
		string caption = "ZHQUyD";
		ushort distance = 7364;

		int cursor;

		// Starts at 91, passes once, and the step gives 91 + 200946 = 201037, which fails the
		// test.
		for(cursor = 91; cursor == 91; cursor += 200946)
		{
		}



		short duration = -5566;
		uint energy = 3513U;
		float factor = 1.703844E+28f;
		byte gain = 51;
		float health = 1.330201E+16f;
		sbyte height = -50;
		float weight = 5.046019E+16f;
		double slope = 5.017648E+26;



		// Acos(0.0) is π/2, about 1.571, and Ceiling turns it into 2.0, replacing slope.
		slope = System.Math.Ceiling(System.Math.Acos(0.0));

		int counter;

		// Runs on every call: counter is 3844620, which is not 77583, so the else branch gives
		// 3844619 and prints it. The empty catch would hide any exception.
		try
		{
			counter = 3844620;
			if (counter == 77583)
			{
				counter = counter + 1;
			}
			else
			{
				counter = counter - 1;

				System.Console.Write(counter.ToString());
			}
		}
		catch(System.Exception)
		{
		}



		long level = 19022521124781574L;
		short limit = 26498;
		short margin = -30639;

		int offset = 6679;

		// offset is 6679, which does not match 738400, so offset stays 6679.
		if (offset == 738400)
		{
			offset = 839534;
		}



		sbyte price = 54;

		int step;

		// Same single-pass pattern: 507192 + 620061 = 1127253 ends the loop after one empty pass.
		for(step = 507192; step == 507192; step += 620061)
		{
		}



		short quota = 25821;
		short radius = -13394;
		long range = 77591703191063595L;
		short rate = 29097;
	}

	/// <summary>
	/// The one output that always happens is a line holding either 4556539 or 73301, picked at
	/// random. The other guarded blocks are decided by their literals.
	/// </summary>
	public void tGfJdnpWgcPHnaqQVtcBNmsz()
	{
		uint amount = 58810U;
		sbyte bonus = 83;
		sbyte budget = -95;
		sbyte charge = 55;
		string caption = "mgIHB";
		byte count = 99;
		float scale = 3.36186E+27f;
		uint capacity = 41297329U;
		long balance = 78770219139191733L;
		double ratio = -8.273726E+37;

		double sample;
		object boxed;

		// ratio begins at -8.273726E+37, so the comparison with -1.170167E-08 fails and the body
		// is skipped.
		while (ratio == -1.170167E-08)
		{
			sample = 8.017272E-11;
			// Rounding 8.017272E-11 to the nearest integer gives 0, so a pass through the body
			// would end the loop.
			ratio = System.Math.Round(sample);

			// Assigning a double to an object boxes it; the boxed value is not read afterwards in
			// this loop.
			boxed = -8.237167E+37;
		}



		uint credit = 2971961U;
		string label = "EjRpVuAjwaLjUuTbaMwVPQB";
		short damage = 18506;
		short delay = -3557;

		int cursor;

		// One empty pass: 10636901 + 621806 = 11258707 fails the test.
		for(cursor = 10636901; cursor == 10636901; cursor += 621806)
		{
		}



		string title = "sDXgboNcFyJsUGQKSGp";
		sbyte depth = 95;
		string message = "gMHSjkxwULlpiaCZmh";
		uint distance = 39U;
		uint duration = 11001454U;
		long energy = 1090661594206088L;
		double angle = -1.091382E-07;



		// Tan(1.0) is about 1.557, so Ceiling stores 2.0 in angle.
		angle = System.Math.Ceiling(System.Math.Tan(1.0));

		int[] choices = new int[]
		{
			4556539,
			73301
		};

		// Created without a seed, so successive runs are not expected to repeat the same sequence
		// of picks.
		System.Random random = new System.Random();

		// Next(0, 2) returns 0 or 1 because the upper bound is exclusive, so the index always
		// stays inside the two-element array.
		System.Console.WriteLine(choices[random.Next(0, 2)]);

		long factor = 79914927796684183L;
		short gain = 27074;
		short health = -21019;
		string summary = "McxhIFnZcTDICMsBxyTNbcJtJVcl";
		uint height = 10219768U;
		ushort index = 7240;
		string header = "GEWeUymCuTxMPMzGETMTaOCC";
		sbyte level = 4;

		double current;
		double next;

		// current starts at 9.364521E-13, which is not -9.09176E+25, so the body and the update do
		// not run. The update reads next, which the body always assigns first.
		for(current = 9.364521E-13; current == -9.09176E+25; current = next)
		{
			next = 5.177808E+37;
			// Overwrites the literal just stored, so next would hold the square root of 3, about
			// 1.732.
			next = System.Math.Sqrt(3.0);
		}

		ulong limit = 46794661792680482UL;
		string footer = "nWu";
		short margin = -20371;
		short offset = -17837;
	}

	/// <summary>
	/// Prints about 4.287 on its own line, then "6442142" without a newline, on every call. Its
	/// nullable step always ends with pending equal to 9515723.
	/// </summary>
	public void DPwJtpyELOUg()
	{
		sbyte amount = 111;
		sbyte balance = -22;

		int cursor;

		// Passes once: 44 + 929856 = 929900 fails the test.
		for(cursor = 44; cursor == 44; cursor += 929856)
		{
		}



		uint bonus = 407826U;
		sbyte budget = -87;
		sbyte capacity = -17;
		double ratio = -8.215366E-39;
		double factor = 8.618425E-26;



		// Always runs: 8.618425E-26 / 3 is about 2.872808E-26.
		ratio = factor / 3.0;

		string caption = "cokukpF";
		short charge = 27357;
		uint count = 59U;
		long credit = 82186161791243832L;
		ulong damage = 66769158680972371UL;
		sbyte delay = 57;
		sbyte depth = 51;
		double power = -2.326595E+33;



		power = System.Math.Pow(2.0, 2.1);

		// The catch prints the exception's message rather than letting it propagate. Otherwise the
		// value from Pow is printed using the current culture's number format.
		try
		{
			System.Console.WriteLine(power.ToString());
		}
		catch(System.Exception error)
		{
			System.Console.WriteLine(error.Message);
		}



		double rounded = -2.328358E-21;
		double source = -2.441804E-29;



		// Rounds to one decimal place with banker's rounding. A value as small as -2.441804E-29
		// rounds to zero.
		rounded = System.Math.Round(source, 1, System.MidpointRounding.ToEven);

		System.Nullable<bool> flag;
		flag = default(System.Nullable<bool>);

		// flag starts as null through default and then becomes true, so only true is held after
		// this line.
		flag = new System.Nullable<bool>(true);

		long distance = 62985112682183486L;
		double duration = -1.35947E+14;



		// -1.35947E+14 has no fractional part, so Truncate returns the same value.
		duration = System.Math.Truncate(duration);

		int attempt;

		// Always runs: 6442143 is not 27092, so the else branch prints 6442142 with no newline.
		try
		{
			attempt = 6442143;
			if (attempt == 27092)
			{
				attempt = attempt + 1;
			}
			else
			{
				attempt = attempt - 1;

				System.Console.Write(attempt.ToString());
			}
		}
		catch(System.Exception)
		{
		}



		byte energy = 52;
		string label = "sbHAPZ";
		ushort gain = 37727;
		double angle = -7.169546E-38;



		// Sinh(-5.0) is about -74.2, and Ceiling rounds it up to -74.
		angle = System.Math.Ceiling(System.Math.Sinh(-5.0));

		System.Nullable<int> pending = new System.Nullable<int>(9432321);

		System.Nullable<int> result;

		// pending was just given 9432321, so this branch runs: 9432321 + 83402 = 9515723.
		if (pending.HasValue)
		{
			result = new System.Nullable<int>(pending.GetValueOrDefault() + 83402);
		}
		else
		{
			System.Nullable<int> empty;

			empty = default(System.Nullable<int>);

			result = empty;
		}
		pending = result;

		short health = 21171;
		double height = 1.645464E+38;

		object boxed;



		// height is 1.645464E+38, so the test against 1.378567E+19 fails.
		if (height == 1.378567E+19)
		{
			// Asin(0.2) is about 0.201, and Ceiling makes it 1.0.
			height = System.Math.Ceiling(System.Math.Asin(0.2));

			boxed = -1.206021E-18;
		}



		int index = 388325;

		// index is 388325, so the addition is skipped.
		if (index == 272177)
		{
			index = index + 380967;
		}



		float level = -1.823235E+33f;
		long limit = 41629526482724456L;
		double margin = 1.089365E+24;

		System.Nullable<int> candidate;
		System.Nullable<int> missing;

		// margin holds 1.089365E+24, not 9.215832E+20, so this block is skipped. If it ran, it
		// would reuse pending and give 6349737 + 60111 = 6409848.
		if (margin == 9.215832E+20)
		{
			margin = System.Math.Ceiling(System.Math.Asin(0.2));

			candidate = new System.Nullable<int>(6349737);

			pending = candidate;

			System.Nullable<int> sum;

			if (pending.HasValue)
			{
				sum = new System.Nullable<int>(pending.GetValueOrDefault() + 60111);
			}
			else
			{
				missing = default(System.Nullable<int>);

				sum = missing;
			}
			candidate = sum;
		}

		int step;



		// Here the update is an assignment, not an addition: step becomes 848938 after one pass,
		// which fails the test.
		for(step = 5414; step == 5414; step = 848938)
		{
		}



		short offset = 25331;
		sbyte price = -127;
		ushort quota = 47867;
		short radius = 21385;
		uint range = 481464103U;
		float rate = 1.530467E-35f;
	}

	/// <summary>
	/// Prints nothing. Each of its while loops compares a value set just before against a different
	/// literal, so none of the bodies runs.
	/// </summary>
	public void XUqBIbPqfLRbShPZkFgHNC()
	{
		long amount = 22186266056365580L;
		float balance = -3559.94f;

		int cursor;

		// One empty pass: 278591 + 257514 = 536105.
		for(cursor = 278591; cursor == 278591; cursor += 257514)
		{
		}



		float bonus = -4.197733E-06f;
		byte budget = 39;
		double ratio = -2.439298E+36;

		System.Nullable<int> pending;
		System.Nullable<int> current;
		System.Nullable<int> shared;

		// ratio starts at -2.439298E+36, not 5.172303E-17, so the body is skipped.
		while (ratio == 5.172303E-17)
		{
			// Cos(2.0) is about -0.416, and Ceiling takes it up to zero.
			ratio = System.Math.Ceiling(System.Math.Cos(2.0));

			pending = new System.Nullable<int>(397181);

			current = pending;

			System.Nullable<int> result;

			// Would take this branch, since current copies a non-null pending: 397181 + 61591 =
			// 458772.
			if (current.HasValue)
			{
				result = new System.Nullable<int>(current.GetValueOrDefault() + 61591);
			}
			else
			{
				// shared is declared outside both loops. Each loop assigns it before reading it,
				// which satisfies definite assignment.
				shared = default(System.Nullable<int>);

				result = shared;
			}
			pending = result;
		}



		short capacity = 30758;

		int step;



		for(step = 557568; step == 557568; step = 139448)
		{
		}



		string caption = "QQMBKLakLbWNVUn";
		long charge = 29446602090355192L;
		short count = 26018;
		short credit = 31149;
		string label = "zeKbR";
		byte damage = 212;
		sbyte delay = 113;
		float depth = -5.313745E-20f;
		long distance = 30446747583659741L;
		string title = "pSZZhXhOJktqXcXVhqVjP";
		string message = "dUoTKgOebps";
		ushort duration = 38523;
		ushort energy = 40445;
		string summary = "NgSdOHZUtHuqM";
		string header = "umjeUsT";
		double factor = 0.1324701;
		double source = -2.230106E-05;



		// Ceiling of -2.230106E-05 is zero, because the next integer above a small negative number
		// is 0.
		factor = System.Math.Ceiling(source);

		sbyte gain = -100;
		float health = -2.856322f;
		double angle = 1.607359E+20;

		System.Nullable<int> candidate;
		System.Nullable<int> missing;

		// angle is 1.607359E+20, so the test against 2.790432E+25 fails. Inside, the sum would be
		// 3047396 + 211 = 3047607.
		while (angle == 2.790432E+25)
		{
			angle = System.Math.Ceiling(System.Math.Sinh(-5.0));

			candidate = new System.Nullable<int>(3047396);

			shared = candidate;

			System.Nullable<int> sum;

			if (shared.HasValue)
			{
				sum = new System.Nullable<int>(shared.GetValueOrDefault() + 211);
			}
			else
			{
				missing = default(System.Nullable<int>);

				sum = missing;
			}
			candidate = sum;
		}



		double height = -1.048434E+36;

		int attempt;

		// height begins at -1.048434E+36, so the body, which would print 2862199, is skipped.
		while (height == -6.208845E+18)
		{
			height = System.Math.Ceiling(System.Math.Cos(2.0));

			try
			{
				attempt = 2862200;

				if (attempt == 14008)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;

					System.Console.Write(attempt.ToString());
				}
			}
			catch(System.Exception)
			{
			}
		}



		ushort index = 6924;
		float level = -3.869944E-27f;
		ushort limit = 11591;
		uint margin = 25U;

		System.Nullable<bool> flag;
		System.Nullable<bool> empty;



		double power = 1.577505E-22;

		// power is 1.577505E-22, so the body is skipped. Inside, Pow of negative infinity to the
		// power 2 gives positive infinity.
		while (power == 4.549084E-39)
		{
			power = System.Math.Pow(double.NegativeInfinity, 2.0);

			empty = default(System.Nullable<bool>);

			flag = empty;

			flag = new System.Nullable<bool>(true);
		}



		sbyte offset = -46;
		float price = -1.000432E-25f;
	}

	/// <summary>
	/// Prints nothing on any call. Every loop and if here fails its first test, and the steps that
	/// always run only assign locals.
	/// </summary>
	public void oByJoR()
	{
		string caption = "Bnuy";
		short amount = -12799;
		double ratio = -1.692312E+24;

		double sample;

		// ratio is -1.692312E+24, not -6.875336E-20. If it ran, Round(0.0152911) would give 0.
		while (ratio == -6.875336E-20)
		{
			sample = 0.0152911;
			ratio = System.Math.Round(sample);

			try
			{
				System.Console.WriteLine(ratio.ToString());
			}
			catch(System.Exception error)
			{
				System.Console.WriteLine(error.Message);
			}
		}



		sbyte balance = 35;
		string label = "mWzEfjRSbqulNNGJcmIt";
		double angle = -3.406515E-34;

		double source;

		// The test fails at the start. Inside, 7.95318E+19 is already a whole number, so Ceiling
		// would leave it unchanged.
		while (angle == 1.696551E-30)
		{
			source = 7.95318E+19;
			angle = System.Math.Ceiling(source);

			System.Console.WriteLine(angle.ToString());
		}



		sbyte bonus = 57;
		byte budget = 192;
		byte capacity = 55;
		float charge = -8.093775E+13f;
		sbyte count = -101;
		float credit = 1.738525E-22f;
		short damage = 4508;
		byte delay = 58;
		short depth = 13834;
		double slope = -1.627117E-14;

		while (slope == -6.58355E+20)
		{
			slope = System.Math.Ceiling(System.Math.Tan(1.0));

			System.Console.WriteLine(slope.ToString());
		}



		uint distance = 26311906U;
		short duration = -15490;
		double power = -1.176134E+24;



		// Always runs: Ceiling of Cos(2.0), about -0.416, stores zero in power.
		power = System.Math.Ceiling(System.Math.Cos(2.0));

		sbyte energy = -58;
		float factor = -6.463321E-22f;
		float gain = -1.404136E-09f;
		float health = -1.181095E-32f;
		double height = -2.615229E-28;



		double input;

		if (height == -1.489097E+12)
		{
			input = 2.1830240000000001E-07;
			// Would round 2.183024E-07 to one decimal, giving zero, but height's starting value
			// fails the test above.
			height = System.Math.Round(input, 1, System.MidpointRounding.ToEven);
		}

		short index = 18212;
		long level = 34433437310904082L;
		uint limit = 94635361U;
		uint margin = 30261475U;
		short offset = -31259;
		short price = 297;
		double product = 1.017946E-05;
		double operand = -5.211567E-18;



		// Always runs: -5.211567E-18 × 2 = -1.0423134E-17.
		product = operand * 2.0;

		object boxed = -1.818483E+22;

		int quota = 62104943;



		// quota is 62104943, so the comparison with 57517 fails.
		if (quota == 57517)
		{
			quota = quota + 753375;
		}



		short radius = 5232;
		short range = -25577;
		ulong rate = 28009794007491283UL;
	}

	/// <summary>
	/// Prints nothing. Each guard fails on its starting value, including the one in front of the
	/// loop that prints without end.
	/// </summary>
	public void pwtkVxqmpoQEwXKNKkOEHmUQbOWW()
	{
		double angle = -2.974624E-31;

		// angle starts at -2.974624E-31. The inner for(;;) has no break, so entering this block
		// would print the same value repeatedly and the method would not return.
		while (angle == 2.434795E-06)
		{
			angle = System.Math.Ceiling(System.Math.Acos(0.0));



			for(;;)
			{
				System.Console.WriteLine(-8.71693E+08);
			}
		}



		ulong amount = 65606063714552005UL;
		long balance = 31387169301912215L;
		string caption = "cpQhbsJAIkyxuzhqhlSXVqVxnBsa";
		double ratio = -2.000655E-21;

		if (ratio == 1.345947E-20)
		{
			ratio = System.Math.Pow(2.0, 2.1);
		}



		long bonus = 81413436980563283L;
		short budget = -27301;
		float capacity = 2.178992E+10f;
		long charge = 22289964842721441L;
		float count = 2.39378E+06f;
		byte credit = 195;
		byte damage = 171;
		sbyte delay = 52;
		string label = "lWJofSDKeYUkNOgWhShoKVNElE";
		ushort depth = 7609;
		double power = -1.25408E+31;
		double sample;
		int attempt;



		// The starting power fails the test. Round(-1.093088E-15) would give zero, so any pass
		// would end the loop.
		while (power == -2.954644E+22)
		{
			sample = -1.093088E-15;
			power = System.Math.Round(sample);

			try
			{
				attempt = 8658453;

				if (attempt == 26177)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;
				}
			}
			catch(System.Exception)
			{
			}
		}



		float distance = 1.62789E-32f;
		double square = -6.084308E-21;



		if (square == -2.236599E-19)
		{
			square = System.Math.Pow(double.NegativeInfinity, 2.0);
		}

		int index = 4;

		// index is 4, not 66926, so it stays 4.
		if (index == 66926)
		{
			index = index + 630218;
		}

		ushort duration = 25471;
		string title = "XdDKaRZtoVnUc";
		long energy = 74910900995031462L;
		ushort factor = 48510;
		string message = "MqTMuTSBIwdRlLj";
		long gain = 24707214862375498L;
		float health = 1.14398E+09f;
		uint height = 93326433U;
		sbyte level = -103;
		byte limit = 126;
		short margin = 9674;
		double root = -14.38871;

		double computed;

		int[] choices;
		System.Random random;



		// root is -14.38871, so the body is skipped. If it ran, root would become the square root
		// of 3 and the loop would stop after one pass.
		while (root == 3.256715E+19)
		{
			computed = 1.274153E-23;
			computed = System.Math.Sqrt(3.0);
			root = computed;

			choices = new int[]
			{
				137644,
				27129
			};

			random = new System.Random();

			System.Console.WriteLine(choices[random.Next(0, 2)]);
		}



		ulong offset = 25097175085843989UL;
		double quotient = -2.737554E+29;

		double dividend;



		// quotient starts at -2.737554E+29. The division inside would give 1.684949E-18 / 3, about
		// 5.616497E-19.
		if (quotient == 9.227252)
		{
			dividend = 1.684949E-18;
			quotient = dividend / 3.0;

			System.Console.Write(quotient.ToString());
		}

		sbyte price = 31;
		ushort quota = 636;
	}

	/// <summary>
	/// Prints nothing. Its one nullable step always leaves pending at 9811951 + 15317 = 9827268.
	/// </summary>
	public void sVgZSRAIRtajiA()
	{
		short amount = 29531;
		string caption = "pZwlpbFKIntZpGoJnuNZjNUAULKD";
		long balance = 47041361665480287L;
		float bonus = -5.839894E-15f;
		uint budget = 51U;

		int cursor;

		// One pass: 21055892 + 301660 = 21357552.
		for(cursor = 21055892; cursor == 21055892; cursor += 301660)
		{
		}



		string label = "ujNtROpinYRxAsqagZkWHiabY";
		sbyte capacity = 102;
		ulong charge = 33201210038295704UL;
		uint count = 262356U;
		double ratio = 3.583139E+13;

		double remainder;
		System.Nullable<bool> flag;
		System.Nullable<bool> empty;



		// The test fails at the start. IEEERemainder(3, 4) would compute 3 − 4 × round(0.75) = 3 −
		// 4 = -1, unlike the % operator, which gives 3.
		while (ratio == 6.127655E-38)
		{
			remainder = System.Math.IEEERemainder(3.0, 4.0);
			ratio = remainder;

			empty = default(System.Nullable<bool>);

			flag = empty;

			flag = new System.Nullable<bool>(true);
		}



		long credit = 58312601625586793L;
		ulong damage = 6734613676302869UL;
		short delay = -31598;
		long depth = 2948286738105784L;
		sbyte distance = 1;

		int step;

		// One pass: 26 + 641982 = 642008.
		for(step = 26; step == 26; step += 641982)
		{
		}



		double angle = -9.565079E+17;



		// Sinh(-5.0) is about -74.2, so Ceiling stores -74.
		angle = System.Math.Ceiling(System.Math.Sinh(-5.0));

		System.Nullable<int> pending = new System.Nullable<int>(9811951);

		System.Nullable<int> missing;
		System.Nullable<int> result;

		// pending holds 9811951, so this branch runs and gives 9827268.
		if (pending.HasValue)
		{
			result = new System.Nullable<int>(pending.GetValueOrDefault() + 15317);
		}
		else
		{
			missing = default(System.Nullable<int>);

			result = missing;
		}
		pending = result;

		sbyte duration = -82;
		string title = "ZPfgukeF";
		ulong energy = 25125427708770879UL;
		double power = 4.472061E+13;

		int attempt;



		// power is 4.472061E+13, so Pow(5, 2) = 25 and the try block are skipped.
		if (power == -6.215666E+28)
		{
			power = System.Math.Pow(5.0, 2.0);

			try
			{
				attempt = 6548698;
				if (attempt == 33502)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;
				}
			}
			catch(System.Exception)
			{
			}
		}

		int marker;



		// marker is assigned 689663 after the single pass, which ends the loop.
		for(marker = 74881; marker == 74881; marker = 689663)
		{
		}



		string message = "egwkexPdXittjDlaISAusxTFXLIa";
		uint factor = 7888U;
		ulong gain = 29585898075402636UL;
		float health = -4.33742E-34f;
		string summary = "dkLdnySFfwAqLontLhyzquc";
		ushort height = 15089;
		ulong index = 11297749307666808UL;
		int level = 325251072;



		// level is 325251072, so the addition is skipped.
		if (level == 875002)
		{
			level = level + 999044;
		}



		ushort limit = 64929;
		float margin = -4.483455E-06f;
		ulong offset = 50975801516220721UL;
		sbyte price = 97;
	}

	/// <summary>
	/// Prints nothing on any call. Its nullable step always runs and leaves candidate at 3894969 +
	/// 17598 = 3912567.
	/// </summary>
	public void ciZ()
	{
		long amount = 141549805985774L;
		ulong balance = 644352218555627UL;
		long bonus = 50059254366346135L;
		float budget = -1.118162E+37f;
		ushort capacity = 16547;
		short charge = 9395;
		string caption = "DlyfCLWTGS";
		uint count = 124880914U;
		long credit = 47445220701207592L;

		int step;

		for(step = 984713114; step == 984713114; step = 138841)
		{
		}



		byte damage = 53;
		double ratio = -7.168002E+35;

		object boxed;
		// ratio starts at -7.168002E+35, so the block is skipped. ToLower would only affect
		// letters in the text, and -243.2064 has none.
		if (ratio == -6.947902E-22)
		{
			ratio = System.Math.Sqrt(4.0);

			boxed = -243.2064;
			System.Console.WriteLine(boxed.ToString().ToLower());
		}



		ushort delay = 11853;
		string label = "PAGnVabjFQjQlgtITptDXeYl";
		sbyte depth = -23;
		short distance = -10413;

		int index = 366442582;

		if (index == 297764)
		{
			index = index + 574195;
		}



		double angle = 5.177396E-22;

		System.Nullable<int> pending;
		System.Nullable<int> current;
		System.Nullable<int> missing;

		// angle is 5.177396E-22, so this fails. Cosh(5.0) is about 74.21, which Ceiling would make
		// 75, and the sum would be 3754603 + 34329 = 3788932.
		if (angle == 6.092437E-05)
		{
			angle = System.Math.Ceiling(System.Math.Cosh(5.0));

			pending = new System.Nullable<int>(3754603);

			current = pending;

			System.Nullable<int> result;

			if (current.HasValue)
			{
				result = new System.Nullable<int>(current.GetValueOrDefault() + 34329);
			}
			else
			{
				missing = default(System.Nullable<int>);

				result = missing;
			}
			pending = result;
		}



		ushort duration = 6045;
		ushort energy = 58475;
		sbyte factor = 40;
		string title = "gDclyxtlQ";
		double quotient = -5.207604E+09;
		double dividend = -1.620629;



		// Always runs: -1.620629 / 3 is about -0.5402097.
		quotient = dividend / 3.0;

		System.Nullable<int> candidate = new System.Nullable<int>(3894969);

		current = candidate;

		System.Nullable<int> sum;

		// current copies the non-null candidate, so this branch runs. The else branch assigns
		// pending, which until then may hold no value in this method.
		if (current.HasValue)
		{
			sum = new System.Nullable<int>(current.GetValueOrDefault() + 17598);
		}
		else
		{
			pending = default(System.Nullable<int>);

			sum = pending;
		}
		candidate = sum;

		uint gain = 984835U;
		ulong health = 70218588885798455UL;
		sbyte height = 21;
		short level = 11913;
		ushort limit = 57356;
		sbyte margin = 73;
		int offset = 52;



		if (offset == 641302)
		{
			offset = 302840;
		}



		long price = 34276522638534899L;
		uint quota = 7717U;
		double power = 7.623109E-16;

		double root;

		int attempt;

		// power is 7.623109E-16, not -105712.4, so nothing inside prints. If it ran, it would
		// print 8143000.
		if (power == -105712.4)
		{
			root = 5.880534E-18;
			root = System.Math.Sqrt(3.0);
			power = root;

			try
			{
				attempt = 8143001;

				if (attempt == 6137)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;

					System.Console.Write(attempt.ToString());
				}
			}
			catch(System.Exception)
			{
			}
		}



		uint radius = 2253U;
		short range = -21093;
	}

	/// <summary>
	/// Prints nothing on any call. The block with an endless print loop sits behind a test that
	/// fails on power's starting value.
	/// </summary>
	public void YfPlazo()
	{
		short amount = -9877;
		float balance = 1.79887E+25f;
		short bonus = 2507;
		double angle = 9.71932E+31;

		int[] choices;
		System.Random random;



		// angle is 9.71932E+31, so the loop body is skipped. Tanh(0.1) is about 0.0997, which
		// Ceiling would make 1.
		while (angle == -1.123263E-10)
		{
			angle = System.Math.Ceiling(System.Math.Tanh(0.1));
			choices = new int[]
			{
				671667,
				10360
			};

			random = new System.Random();

			System.Console.WriteLine(choices[random.Next(0, 2)]);
		}



		byte budget = 182;
		uint capacity = 65U;
		float charge = -4.071863E-11f;
		long count = 14897379327297105L;
		float credit = -1.286748E+28f;
		double ratio = 1.018502E-34;

		double sample;



		// ratio is 1.018502E-34, so the test fails. -2.563994E+08 is already whole, so Floor would
		// leave it unchanged.
		if (ratio == -8.18858E-14)
		{
			sample = -2.563994E+08;
			ratio = System.Math.Floor(sample);

			System.Console.Write(ratio.ToString());
		}



		short damage = -24459;
		double power = 0.0003922347;

		double input;



		// power starts at 0.0003922347. The for(;;) inside has no break, so entering would print
		// -7030.232 repeatedly and the method would not return.
		if (power == -2.365416E+32)
		{
			input = 7.547778E-33;
			power = System.Math.Round(input, 1, System.MidpointRounding.ToEven);

			for(;;)
			{
				System.Console.WriteLine(-7030.232);
			}
		}



		ulong delay = 68948645738513898UL;
		string caption = "XkZaUktjBGlGpSYUpPaUDVgw";
		byte depth = 252;
		double square = -7.821036E+28;

		object boxed;



		// square is -7.821036E+28, so the loop, which would compute 25 and print it boxed, is
		// skipped.
		while (square == 9.899189E+11)
		{
			square = System.Math.Pow(5.0, 2.0);
			boxed = 1.114719E+24;

			System.Console.WriteLine(boxed.ToString().ToLower());
		}



		short distance = 5015;
		ushort duration = 37720;
		float energy = 1.920499E+33f;

		int cursor;

		// One pass: 207186 + 316418 = 523604.
		for(cursor = 207186; cursor == 207186; cursor += 316418)
		{
		}



		byte factor = 177;
		ulong gain = 75117959044795935UL;

		int step;

		// One pass: 44 + 359337 = 359381.
		for(step = 44; step == 44; step += 359337)
		{
		}



		uint health = 7707U;
		short height = -30592;
		float index = -2.31178E-35f;
		ushort level = 54359;
		sbyte limit = 119;
		byte margin = 21;
		sbyte offset = 19;
		byte price = 198;
		ulong quota = 41334801284452633UL;

		int marker;

		// marker is set to 786255 after one pass, which ends the loop.
		for(marker = 45181559; marker == 45181559; marker = 786255)
		{
		}



		ushort radius = 53297;
		sbyte range = 96;
	}

	/// <summary>
	/// Prints nothing on any call. The endless print loop is guarded by a power test that fails at
	/// the start.
	/// </summary>
	public void kpX()
	{
		uint amount = 562U;
		double power = 15.35042;
		// power is 15.35042, not -2.650442E+34. The inner loop has no exit, so entering it would
		// keep printing and the method would not return.
		if (power == -2.650442E+34)
		{
			power = System.Math.Pow(5.0, 2.0);



			for(;;)
			{
				System.Console.WriteLine(3.137434E+23);
			}
		}



		ulong balance = 35979327014603957UL;
		float bonus = -7.480792E+28f;
		short budget = 6845;
		string caption = "OxqcfpZPRHMFPXbkYJHZWbfjx";
		sbyte capacity = -1;
		long charge = 88849840083223096L;
		long count = 39877417905361369L;
		uint credit = 15U;
		sbyte damage = -7;
		double square = -8.440311E+15;

		// square starts at -8.440311E+15, so the loop that would print 25 is skipped.
		while (square == 6.095519E-29)
		{
			square = System.Math.Pow(5.0, 2.0);

			System.Console.Write(square.ToString());
		}



		float delay = -3.888215E-25f;
		short depth = 3270;
		sbyte distance = -53;
		ushort duration = 17958;
		byte energy = 116;
		float factor = 3.398156E+28f;
		short gain = -21327;
		int index = 972454279;



		// index 972454279 does not match 324092.
		if (index == 324092)
		{
			index = index + 180349;
		}



		ulong health = 24300965577570037UL;
		uint height = 73085123U;
		byte level = 147;
		byte limit = 27;
		ushort margin = 6195;

		int cursor;

		// One pass: 18300331 + 376584 = 18676915.
		for(cursor = 18300331; cursor == 18300331; cursor += 376584)
		{
		}



		long offset = 82339469855868578L;
		long price = 5746817326712118L;

		int step;

		// One pass: 474444100 + 619391 = 475063491, which is still within int range.
		for(step = 474444100; step == 474444100; step += 619391)
		{
		}



		short quota = -5862;
		ushort radius = 17075;
		ushort range = 52497;

		int marker;

		// marker becomes 519138 after one pass.
		for(marker = 7190; marker == 7190; marker = 519138)
		{
		}



		long rate = 10268207025643940L;
		sbyte reward = 62;
	}

	/// <summary>
	/// Prints nothing. The try block sits inside a loop whose test fails, and no other step writes
	/// output.
	/// </summary>
	public void yXmFlAHVaLFozQMlbzKJoQb()
	{
		ulong amount = 25166924715101538UL;
		byte balance = 117;
		int index = 302;

		if (index == 281412)
		{
			index = index + 770794;
		}



		string caption = "UhTHDeG";
		string label = "eUEjObhEiJkXPTmgY";
		double rounded = -1.167382E-29;
		double source = 1.756408E-30;



		// Always runs: rounding 1.756408E-30 to one decimal gives zero.
		rounded = System.Math.Round(source, 1, System.MidpointRounding.ToEven);

		object boxed = -1.992505E-17;
		byte bonus = 168;
		ulong budget = 21970108953536163UL;
		byte capacity = 204;
		double angle = -1.053827E+08;
		int attempt;



		// angle is -1.053827E+08, so the loop is skipped. If it ran, the try would only change
		// attempt to 9998464 without printing.
		while (angle == -1.362967E-38)
		{
			angle = System.Math.Ceiling(System.Math.Sinh(-5.0));

			try
			{
				attempt = 9998465;
				if (attempt == 91893)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;
				}
			}
			catch(System.Exception)
			{
			}
		}



		uint charge = 91U;
		float count = -2.374029E-23f;
		byte credit = 97;
		ushort damage = 65093;
		string title = "yQIWlTWm";
		long delay = 5583547558953688L;
		float depth = -4.229463E-15f;
		ulong distance = 58396693607545035UL;
		string message = "qQiUCPUMk";
		byte duration = 14;

		int level = 891495857;



		if (level == 476685)
		{
			level = 389628;
		}



		int cursor;

		// cursor is set to 327337 after one pass.
		for(cursor = 76; cursor == 76; cursor = 327337)
		{
		}



		ushort energy = 18124;
		string summary = "LYaYO";
		int step;

		// One pass: 57447674 + 227010 = 57674684.
		for(step = 57447674; step == 57447674; step += 227010)
		{
		}



		ulong factor = 72500915306739148UL;
		byte gain = 100;
		ulong health = 41363367345215428UL;
		float height = -1.867531E+28f;
		short limit = -13064;
		ulong margin = 1981574332825317UL;
		float offset = -9.31335E+09f;
		int quota = 4;



		if (quota == 112132)
		{
			quota = quota + 498162;
		}



		ulong price = 82274950687396397UL;

		// marker is scoped to this for statement. It passes once, and 28 + 534514 = 534542 ends
		// the loop.
		for(int marker = 28; marker == 28; marker += 534514)
		{
		}
	}

	/// <summary>
	/// Prints nothing. The steps that always run compute 2^2.1 and e², and they set flag to true.
	/// </summary>
	public void eFHZNGDy()
	{
		sbyte amount = -87;
		string caption = "kjlHyADjLwthyUcueej";
		double ratio = -0.4532807;
		double root;

		// ratio is -0.4532807, so the loop, which would print the square root of 3, is skipped.
		while (ratio == -6.793901E-36)
		{
			root = -8.411071E+27;
			root = System.Math.Sqrt(3.0);
			ratio = root;

			System.Console.WriteLine(ratio.ToString());
		}



		ulong balance = 10956733515414308UL;
		double power = -0.0001267102;



		power = System.Math.Pow(2.0, 2.1);

		System.Nullable<bool> flag;
		System.Nullable<bool> empty;



		empty = default(System.Nullable<bool>);

		flag = empty;

		// flag is null after the copy from empty and becomes true here.
		flag = new System.Nullable<bool>(true);

		uint bonus = 725392809U;
		byte budget = 49;
		ushort capacity = 60217;
		short charge = -13236;
		ulong count = 31901533582340367UL;
		uint credit = 288771289U;
		uint damage = 576392U;
		sbyte delay = -114;
		int index = 71;

		if (index == 9536)
		{
			index = index + 875672;
		}



		ushort depth = 43215;
		byte distance = 204;

		int cursor;

		// cursor is assigned 477873 after one pass.
		for(cursor = 7715; cursor == 7715; cursor = 477873)
		{
		}



		byte duration = 48;
		long energy = 30364708436873915L;
		string label = "NPARzXUyNVE";
		ushort factor = 53414;
		uint gain = 89477565U;
		float health = 1.962448E-14f;
		float height = -5.376883E-17f;
		long level = 67550426064768504L;
		uint limit = 784522311U;
		string title = "iksKuPOFEbyJlkXklVHfXbiYfg";
		ushort margin = 26527;
		double growth = -2.131696E+14;



		// Exp(2.0) is e², about 7.389.
		growth = System.Math.Exp(2.0);

		sbyte offset = 111;
		long price = 66369389846815755L;
		short quota = 3031;
		byte radius = 91;
		uint range = 66U;
		float rate = 4.303998E-05f;
	}

	/// <summary>
	/// Always prints three lines: "-0.1682817", then "2", then nothing else, apart from the
	/// exception message if the write in the try fails.
	/// </summary>
	public void aSJBQquCMwPoUwRYEha()
	{
		sbyte amount = -31;
		int cursor;

		// One pass: 844548011 + 754499 = 845302510, which is still within int range.
		for(cursor = 844548011; cursor == 844548011; cursor += 754499)
		{
		}



		byte balance = 216;
		long bonus = 5454820899679307L;
		long budget = 78052185288631630L;
		double angle = 4.012962E+12;



		// Tanh(0.1) is about 0.0997, so Ceiling stores 1.
		angle = System.Math.Ceiling(System.Math.Tanh(0.1));

		sbyte capacity = -113;
		byte charge = 58;
		byte count = 101;
		ushort credit = 21898;
		sbyte damage = -79;
		short delay = 18408;
		byte depth = 35;
		short distance = 26484;
		short duration = -9241;
		double sine = 2.755741E-10;



		// Sin(2.0) is about 0.909, so Ceiling stores 1.
		sine = System.Math.Ceiling(System.Math.Sin(2.0));

		object boxed = -0.1682817;



		// The boxed double is formatted with the current culture and then lower-cased. Its text
		// has no letters, so ToLower leaves it unchanged.
		System.Console.WriteLine(boxed.ToString().ToLower());

		long energy = 25970521626037655L;
		short factor = -22767;
		uint gain = 8185002U;
		long health = 22675501924718035L;
		long height = 48801878896506492L;
		ushort index = 5005;
		short level = -2817;
		sbyte limit = 102;
		long margin = 13902768010819173L;
		ushort offset = 54754;
		sbyte price = -127;
		string caption = "mwacGmKzJhgALmHYEO";
		byte quota = 172;
		double tangent = 1.104562E+33;



		// Tan(1.0) is about 1.557, and Ceiling makes it 2, which the try then prints.
		tangent = System.Math.Ceiling(System.Math.Tan(1.0));

		try
		{
			System.Console.WriteLine(tangent.ToString());
		}
		catch(System.Exception error)
		{
			System.Console.WriteLine(error.Message);
		}



		short radius = -20015;
		byte range = 180;
		int marker = 5615;

		// marker 5615 does not equal 705303, so it is kept.
		if (marker == 705303)
		{
			marker = marker + 42366;
		}



		float rate = -1.686038E+37f;
		byte reward = 125;
	}

	/// <summary>
	/// Prints nothing. All its loops and ifs fail their first test, so a call only assigns locals.
	/// </summary>
	public void OmILPUKpclbqNfAEWGxLA()
	{
		ulong amount = 58738537915571587UL;
		ushort balance = 21706;
		byte bonus = 103;
		ulong budget = 33193931155778477UL;
		sbyte capacity = 43;
		uint charge = 35128146U;
		byte count = 101;
		float credit = -2.614774E+23f;
		uint damage = 23311556U;
		int index = 70880172;

		if (index == 653009)
		{
			index = 32937;
		}



		float delay = 1.140728E-24f;
		short depth = -3102;
		ulong distance = 47068335345949961UL;
		ulong duration = 42901431258007679UL;
		double ratio = 8.707043E+15;

		double sample;
		System.Nullable<bool> flag;
		System.Nullable<bool> empty;



		// ratio is 8.707043E+15, so the body is skipped. Floor(6.783511E-16) would give 0.
		while (ratio == -2.752169E-31)
		{
			sample = 6.783511E-16;
			ratio = System.Math.Floor(sample);

			empty = default(System.Nullable<bool>);

			flag = empty;

			flag = new System.Nullable<bool>(true);
		}



		short energy = 20739;
		float factor = 8.253181E-16f;
		ulong gain = 81688116118807386UL;
		short health = -3618;
		ushort height = 14410;
		sbyte level = 123;
		short limit = -4088;
		long margin = 34804577193197558L;
		int marker = 27;

		if (marker == 98040)
		{
			marker = marker + 498226;
		}



		double growth = 1.226173E+06;

		// growth is 1.226173E+06, so the loop, which would print e², is skipped.
		while (growth == 3.561892E-11)
		{
			growth = System.Math.Exp(2.0);

			System.Console.WriteLine(growth.ToString());
		}



		short offset = 28859;
		ulong price = 26117236878487017UL;
		string caption = "nQDoXNWbLROpzcqHfU";

		int step;

		// step becomes 167100 after one pass.
		for(step = 17; step == 17; step = 167100)
		{
		}



		sbyte quota = 33;
		uint radius = 9278906U;
		byte range = 201;
		string label = "xzecQZiNzICVTE";
		byte rate = 215;
		float reward = 1.851275E+31f;
	}

	/// <summary>
	/// Always prints the square root of 3, about 1.7320508, on one line. Its other blocks fail
	/// their tests.
	/// </summary>
	public void ledlyWxXJkg()
	{
		int index = 240694;
		if (index == 36282)
		{
			index = 945554;
		}



		byte amount = 78;
		uint balance = 4568U;
		string caption = "fVZUYawBtDKqjWoNwpClfTI";
		ushort bonus = 64574;
		ulong budget = 40853948434836498UL;
		ushort capacity = 42647;
		ulong charge = 57568240296626224UL;
		double angle = -1.489108E-17;

		// angle starts at -1.489108E-17. The for(;;) inside has no exit, so reaching it would
		// print forever.
		while (angle == 8.838053E+16)
		{
			angle = System.Math.Ceiling(System.Math.Tanh(0.1));



			for(;;)
			{
				System.Console.WriteLine(-5.64148E-30);
			}
		}



		float count = -7896.356f;
		short credit = 26273;
		ushort damage = 23540;
		long delay = 38606971294750321L;
		sbyte depth = 56;
		float distance = 1.108656E+11f;
		ulong duration = 75764381646743979UL;
		sbyte energy = -91;
		short factor = 19007;
		double ratio = -1.686735E-27;

		double sample;
		System.Nullable<int> pending;
		System.Nullable<int> current;
		System.Nullable<int> missing;



		// ratio is -1.686735E-27, so the body is skipped. Inside, the sum would be 3849299 + 11065
		// = 3860364.
		while (ratio == -1.992494E+19)
		{
			sample = -5.305442E+29;
			// -5.305442E+29 is too large to have a fractional part, so rounding to one decimal
			// would return it unchanged.
			ratio = System.Math.Round(sample, 1, System.MidpointRounding.ToEven);

			pending = new System.Nullable<int>(3849299);

			current = pending;

			System.Nullable<int> result;

			if (current.HasValue)
			{
				result = new System.Nullable<int>(current.GetValueOrDefault() + 11065);
			}
			else
			{
				missing = default(System.Nullable<int>);

				result = missing;
			}
			pending = result;
		}



		sbyte gain = 11;
		sbyte health = 64;
		double output = 3.057893E-21;
		double root = 4.907284E-27;



		root = System.Math.Sqrt(3.0);

		output = root;

		// The catch prints the exception message instead of letting it escape the method.
		try
		{
			System.Console.WriteLine(output.ToString());
		}
		catch(System.Exception error)
		{
			System.Console.WriteLine(error.Message);
		}



		string label = "zXBo";
		ushort height = 1776;
		uint level = 4300U;
		long limit = 26438672601209344L;
		uint margin = 193103320U;
		string title = "TxkJhIMWdbudnFKBscREnINwGnz";
		long offset = 47287911762545961L;
		ulong price = 79561120892583704UL;
		float quota = -1.532451E-31f;
		uint radius = 309317958U;
		sbyte range = 102;
		ulong rate = 13662971377333060UL;
		short reward = 24597;
	}

	/// <summary>
	/// Prints nothing. The for loop over angle and every if and while here fail on their starting
	/// values.
	/// </summary>
	public void iyBupbKP()
	{
		double ratio = 8.836557E-13;

		System.Nullable<int> pending;
		System.Nullable<int> current;
		System.Nullable<int> missing;

		// ratio is 8.836557E-13, so this fails. Inside, the sum would be 2515597 + 7180 = 2522777.
		if (ratio == 4.983464E-20)
		{
			ratio = System.Math.Ceiling(System.Math.Tanh(0.1));

			pending = new System.Nullable<int>(2515597);

			current = pending;

			System.Nullable<int> result;

			if (current.HasValue)
			{
				result = new System.Nullable<int>(current.GetValueOrDefault() + 7180);
			}
			else
			{
				missing = default(System.Nullable<int>);

				result = missing;
			}
			pending = result;
		}
		double angle;



		// angle is initialised to -1.453579E-07, which fails the test, so the update, which would
		// give Ceiling of Tan(1.0) = 2, does not run.
		for(angle = -1.453579E-07; angle == -6.080385E+32; angle = System.Math.Ceiling(System.Math.Tan(1.0)))
		{
		}



		byte amount = 211;
		ushort balance = 36704;
		ushort bonus = 15077;
		sbyte budget = 27;
		long capacity = 11029928173748004L;
		long charge = 21719639663500323L;
		byte count = 97;
		int index = 205694673;



		if (index == 74718)
		{
			index = index + 104828;
		}



		string caption = "WwhHUCpIhawXIHQUO";
		ushort credit = 48680;
		uint damage = 84009514U;
		byte delay = 37;
		int level = 741425257;



		if (level == 333082)
		{
			level = level + 755960;
		}



		byte depth = 188;
		byte distance = 166;
		long duration = 66587976021637982L;
		byte energy = 0;
		long factor = 77892245238014669L;
		float gain = 1.391888E+21f;
		byte health = 126;
		ushort height = 16786;
		uint limit = 868388858U;
		sbyte margin = 92;
		uint offset = 58162113U;
		ushort price = 28376;
		ushort quota = 46924;
		double growth = 6.530081E-12;

		int attempt;



		// growth is 6.530081E-12, so the loop is skipped. Its try would print 2910656 without a
		// newline.
		while (growth == -1.10443E-18)
		{
			growth = System.Math.Ceiling(System.Math.Cosh(5.0));

			try
			{
				attempt = 2910657;

				if (attempt == 67686)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;

					System.Console.Write(attempt.ToString());
				}
			}
			catch(System.Exception)
			{
			}
		}



		float radius = -0.001136974f;
		ulong range = 26272661294922600UL;
		byte rate = 110;
		float reward = 3.307745E-15f;
		short score = -21417;
		byte size = 131;
	}

	/// <summary>
	/// Always prints "-0.0001675465" on one line. Its nullable step leaves pending at 9855836 +
	/// 11514 = 9867350.
	/// </summary>
	public void PhdbAcfwaxsPXESJqwOxxXuOTx()
	{
		double ratio = 3.013104E-28;

		int attempt;



		// ratio is 3.013104E-28, so Pow(5, 2) and the try are skipped.
		if (ratio == 1.420301E-12)
		{
			ratio = System.Math.Pow(5.0, 2.0);

			try
			{
				attempt = 693798;
				if (attempt == 28210)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;
				}
			}
			catch(System.Exception)
			{
			}
		}
		short amount = 7897;
		double quotient = 2.77618E-08;
		double dividend = -2.067374E-21;



		// Always runs: -2.067374E-21 / 3 is about -6.891247E-22.
		quotient = dividend / 3.0;

		System.Nullable<int> pending = new System.Nullable<int>(9855836);

		System.Nullable<int> missing;
		System.Nullable<int> result;



		System.Nullable<int> current = pending;

		// current copies pending, which holds 9855836, so this branch gives 9867350.
		if (current.HasValue)
		{
			result = new System.Nullable<int>(current.GetValueOrDefault() + 11514);
		}
		else
		{
			missing = default(System.Nullable<int>);

			result = missing;
		}
		pending = result;

		uint balance = 50U;
		double angle = 3.493376E-37;



		angle = System.Math.Ceiling(System.Math.Tan(1.0));



		// The break makes this run exactly once: one line is printed and the loop is left.
		for(;;)
		{
			System.Console.WriteLine(-0.0001675465);
			break;
		}
	}

	/// <summary>
	/// Prints nothing on any call. Each guard, whether while or if, fails on the literal it tests,
	/// so no write inside them is reached.
	/// </summary>
	public void EHCjHoJYQd()
	{
		short amount = 15908;
		byte balance = 42;
		double power = 4.763347;

		System.Nullable<int> pending;
		System.Nullable<int> current;
		System.Nullable<int> missing;

		// power is 4.763347, so this is skipped. Inside, raising double.MinValue to
		// double.MaxValue would overflow to infinity.
		while (power == 4.999274E+37)
		{
			power = System.Math.Pow(double.MinValue, double.MaxValue);

			pending = new System.Nullable<int>(4610434);

			current = pending;

			System.Nullable<int> result;

			if (current.HasValue)
			{
				// If reached, this would give 4610434 + 79544 = 4689978.
				result = new System.Nullable<int>(current.GetValueOrDefault() + 79544);
			}
			else
			{
				missing = default(System.Nullable<int>);

				result = missing;
			}
			pending = result;
		}
		double angle = -0.0960902;



		object boxed;



		// angle is -0.0960902, so the block is skipped. Pow of negative infinity squared would be
		// positive infinity.
		if (angle == -1.363477E-07)
		{
			angle = System.Math.Pow(double.NegativeInfinity, 2.0);

			boxed = 465.7448;

			System.Console.WriteLine(boxed.ToString().ToLower());
		}

		int index = 36228332;

		if (index == 941189)
		{
			index = index + 537933;
		}
		float bonus = -5.789109E+23f;
		double ratio = -3.917007E+25;



		// ratio is -3.917007E+25, so the base-10 logarithm of 1000, about 3, is not computed.
		if (ratio == -9.195838E-17)
		{
			ratio = System.Math.Log(1000.0, 10.0);
		}



		ulong budget = 72796031182320065UL;
		ulong capacity = 53164461862074486UL;
		string caption = "TMIqQVwWDLCesecXFHLAsdPhNpIh";
		short charge = -7970;
		sbyte count = -14;
		uint credit = 3562U;
		short damage = -31769;
		long delay = 87202700320570645L;
		uint depth = 10572331U;
		sbyte distance = -93;
		double growth = -2.711119E+14;



		if (growth == 1.677616E+24)
		{
			growth = System.Math.Exp(2.0);

			System.Console.WriteLine(growth.ToString());
		}



		uint duration = 5441U;
		long energy = 53968938267693947L;
		byte factor = 158;
		string label = "niOUqq";
		string title = "NoN";
		string message = "idEkaSgZPtNCgBTbTSckpK";

		int level = 431750;



		if (level == 567100)
		{
			level = level + 256133;
		}



		ushort gain = 31512;
		sbyte health = -56;
		byte height = 27;
		ushort limit = 16925;
		ushort margin = 46669;

		int cursor;

		// One pass: 4942 + 556730 = 561672.
		for(cursor = 4942; cursor == 4942; cursor += 556730)
		{
		}



		sbyte offset = 118;
		sbyte price = -64;
		float quota = 0.4172495f;
		ushort radius = 42667;
	}

	/// <summary>
	/// Prints nothing. The attempt block and the nullable loop both sit behind tests that fail on
	/// their starting values.
	/// </summary>
	public void xRQLLCl()
	{
		sbyte amount = -5;
		ulong balance = 66998285545735907UL;

		int cursor;

		// One pass: 59540575 + 313899 = 59854474.
		for(cursor = 59540575; cursor == 59540575; cursor += 313899)
		{
		}



		float bonus = 3.701224E+19f;
		uint budget = 941598U;
		byte capacity = 146;
		long charge = 25105117039009975L;
		short count = 15340;
		ushort credit = 62862;
		byte damage = 186;
		short delay = -27699;
		long depth = 80363454925867012L;
		long distance = 85992896546341314L;
		ushort duration = 46815;
		double angle = -7.50121E-10;

		int attempt;



		if (angle == -6.136755E-15)
		{
			// Would give Atan(-5.0), about -1.373, which Ceiling makes -1. The surrounding test
			// fails for angle's starting value.
			angle = System.Math.Ceiling(System.Math.Atan(-5.0));

			try
			{
				attempt = 9052318;
				if (attempt == 2393)
				{
					attempt = attempt + 1;
				}
				else
				{
					attempt = attempt - 1;
				}
			}
			catch(System.Exception)
			{
			}
		}



		uint energy = 863660026U;
		string caption = "ugwhp";
		ushort factor = 7825;
		string label = "IYlGKadAJGRGDaHkq";
		int index = 561401581;



		if (index == 550684)
		{
			index = index + 415128;
		}



		float gain = -1.298174E-18f;
		byte health = 12;
		sbyte height = -40;
		long level = 4554305994918081L;
		string title = "Zyh";
		ulong limit = 86037528395033949UL;
		uint margin = 261129698U;
		string message = "AOOLiFAMmjlmkosuFHfHb";
		string summary = "SWzlaOpoDsGwIxj";
		short offset = -11614;
		ushort price = 55601;
		short quota = 902;
		double power = 4.752185E+36;

		System.Nullable<int> pending;
		System.Nullable<int> current;
		System.Nullable<int> missing;



		// power is 4.752185E+36, so the loop is skipped. Its sum would be 9616694 + 11480 =
		// 9628174.
		while (power == 1.32314E+11)
		{
			power = System.Math.Pow(double.NegativeInfinity, 2.0);

			pending = new System.Nullable<int>(9616694);

			current = pending;

			System.Nullable<int> result;

			if (current.HasValue)
			{
				result = new System.Nullable<int>(current.GetValueOrDefault() + 11480);
			}
			else
			{
				missing = default(System.Nullable<int>);

				result = missing;
			}
			pending = result;
		}



		float radius = -1.105301E-23f;
		ushort range = 14275;
	}

	/// <summary>
	/// Prints nothing. Its nullable step always runs and leaves pending at 8410889 + 38746 =
	/// 8449635.
	/// </summary>
	public void LfA()
	{
		string caption = "yRAAHDcDCOKepwjANwAReLBMMMmy";
		ushort amount = 12368;
		ushort balance = 49386;
		ushort bonus = 44253;
		double logarithm;

		double angle;

		// angle starts at 4.26567E+20, which fails the test, so neither the body nor the update
		// runs.
		for(angle = 4.26567E+20; angle == -1.824086E-29; angle = logarithm)
		{
			logarithm = System.Math.Log(1000.0, 10.0);
		}



		short budget = -3727;
		byte capacity = 115;
		byte charge = 174;
		ulong count = 5157466450143815UL;
		byte credit = 133;
		long damage = 47265462462689806L;
		uint delay = 983977U;
		uint depth = 836448U;
		short distance = -26455;
		uint duration = 317086U;
		ulong energy = 13041515314897910UL;
		string label = "Ukn";
		byte factor = 125;
		byte gain = 251;
		string title = "CwSCUqRxCMjVDxLFlOIhQF";
		short health = 17760;
		long height = 23488892956609418L;
		sbyte level = 99;
		byte limit = 96;
		byte margin = 232;
		short offset = -4;

		int index = 382049408;



		if (index == 696227)
		{
			index = index + 549756;
		}



		double root = -2.954825E+23;



		if (root == -3.863053E-16)
		{
			root = System.Math.Sqrt(4.0);
		}



		long price = 28194561443124024L;
		long quota = 3368091648545319L;
		ushort radius = 49339;
		byte range = 128;
		double rounded = -1.015364E+35;
		double source = -1.205757E+26;



		// -1.205757E+26 is already whole, so Ceiling leaves it unchanged.
		rounded = System.Math.Ceiling(source);

		System.Nullable<int> pending = new System.Nullable<int>(8410889);

		System.Nullable<int> missing;
		System.Nullable<int> result;



		// snapshot is a copy of the nullable struct. pending is replaced by the result below,
		// whatever snapshot held.
		System.Nullable<int> snapshot = pending;

		if (snapshot.HasValue)
		{
			result = new System.Nullable<int>(snapshot.GetValueOrDefault() + 38746);
		}
		else
		{
			missing = default(System.Nullable<int>);

			result = missing;
		}
		pending = result;

		byte rate = 122;
		sbyte reward = 25;
	}

	/// <summary>
	/// Prints nothing. Its nullable step always gives 8803267 + 25897 = 8829164.
	/// </summary>
	public void WtZYbxFkYKPFoFTOCKpFNLiY()
	{
		ushort amount = 30258;
		ulong balance = 65137478602058393UL;
		byte bonus = 249;
		byte budget = 98;
		ulong capacity = 25221329321143662UL;
		long charge = 47540777544914659L;
		int index = 993067;

		if (index == 630781)
		{
			index = index + 75448;
		}



		sbyte count = 73;
		double angle = -2.867897E-41;



		// angle is -2.867897E-41, not 1913.004, so the Asin computation and the print are skipped.
		if (angle == 1913.004)
		{
			angle = System.Math.Ceiling(System.Math.Asin(0.2));

			try
			{
				System.Console.WriteLine(angle.ToString());
			}
			catch(System.Exception error)
			{
				System.Console.WriteLine(error.Message);
			}
		}



		short credit = 26468;
		sbyte damage = 75;
		double growth = 1.215668E+20;



		growth = System.Math.Exp(2.0);

		System.Nullable<int> pending = new System.Nullable<int>(8803267);

		System.Nullable<int> missing;
		System.Nullable<int> result;



		System.Nullable<int> current = pending;

		if (current.HasValue)
		{
			result = new System.Nullable<int>(current.GetValueOrDefault() + 25897);
		}
		else
		{
			missing = default(System.Nullable<int>);

			result = missing;
		}
		pending = result;

		long delay = 15032161049537695L;
		byte depth = 134;
		uint distance = 38447067U;
		uint duration = 2506U;
		long energy = 52788598481106184L;
		ushort factor = 14870;
		ushort gain = 28557;
		short health = 28996;
		sbyte height = -8;
		uint level = 83462561U;
		ulong limit = 35713814280204874UL;
		ulong margin = 74657584449746019UL;
		uint offset = 5173U;
		double ratio = 0.003027377;
		double sample;
		int[] choices;
		System.Random random;



		// ratio is 0.003027377, so this fails. Inside, ratio would become -7.960584E-26 × 2 =
		// -1.5921168E-25 and one of two values would be printed.
		if (ratio == -1.192396E+30)
		{
			sample = -7.960584E-26;
			ratio = sample * 2.0;
			choices = new int[]
			{
				1269664,
				78591
			};

			random = new System.Random();

			System.Console.WriteLine(choices[random.Next(0, 2)]);
		}



		long price = 54510388285276661L;
		ulong quota = 88434782186405041UL;
		ushort radius = 39463;
		short range = -29486;
		byte rate = 86;
		ulong reward = 62233077070711607UL;
		ulong score = 77211065049336799UL;
		ulong size = 31791607246840595UL;
		long speed = 86146127179378882L;
	}

	/// <summary>
	/// Prints nothing. Each guarded block fails its equality test on entry.
	/// </summary>
	public void YDzqsAZEZZuFzE()
	{
		float amount = 3.057964E+18f;
		float balance = -0.0003444994f;
		double angle = 7.863821E-23;

		if (angle == 1.879086E-28)
		{
			angle = System.Math.Ceiling(System.Math.Asin(0.2));



			// Written as Console without the System prefix, which relies on the using System
			// directive at the top.
			Console.Write(angle.ToString());
		}



		byte bonus = 202;
		ushort budget = 6271;
		string caption = "XqMJKHVRxGWdgeFQFFJXWElcZbUHd";
		float capacity = -6.758551E-25f;
		byte charge = 15;
		uint count = 4189U;
		int index = 63;



		if (index == 70084)
		{
			index = 813621;
		}



		float credit = -1.446339E+16f;
		uint damage = 14U;
		ulong delay = 11063276092355745UL;
		ulong depth = 34611390482791771UL;
		float distance = -8.670505E-30f;
		short duration = 4935;
		long energy = 62409952523494540L;
		float factor = 1.058884E+27f;
		double ratio = -7.965897E+29;

		double sample;



		// ratio starts at -7.965897E+29. Floor(9.339531E-20) would give 0.
		while (ratio == 4.067353E-26)
		{
			sample = 9.339531E-20;
			ratio = System.Math.Floor(sample);

			System.Console.WriteLine(ratio.ToString());
		}



		byte gain = 195;
		ulong health = 27233043396620667UL;
		ushort height = 56556;
		string label = "wBhtXBQkLgxICwucgoYehYHF";
		sbyte level = -39;
		byte limit = 39;
		string title = "dWGUgYTBPVGRagnYLHH";
		string message = "ACGZyHqFFB";
		double root = 1.051449E-30;



		// root is 1.051449E-30, not -0.02216534, so the square root of 4 is not stored.
		if (root == -0.02216534)
		{
			root = System.Math.Sqrt(4.0);
		}



		string summary = "VDxLZKo";
		ulong margin = 55465375978825363UL;
		long offset = 19942090680499759L;
		ushort price = 62407;
		string header = "bsabwWpcqzFMWUDWT";
		short quota = -6241;
		short radius = -19491;
	}

	/// <summary>
	/// Always prints "-1.829448e+28" on one line. Its endless print loop sits behind a test that
	/// fails.
	/// </summary>
	public void esubJjkEOoddDQUMT()
	{
		long amount = 9155675405134833L;
		uint balance = 42U;
		byte bonus = 198;
		double square = 5.307539E+23;



		square = System.Math.Sqrt(4.0);

		object boxed = -1.829448E+28;



		// ToLower turns the exponent marker E in the formatted text into e, so the line reads
		// -1.829448e+28 with the culture's decimal separator.
		Console.WriteLine(boxed.ToString().ToLower());

		ushort budget = 31261;
		uint capacity = 9659U;
		int index = 4685;



		if (index == 819331)
		{
			index = index + 58163;
		}



		long charge = 45054694265433307L;
		uint count = 65U;
		uint credit = 111145U;
		byte damage = 20;
		sbyte delay = 113;
		long depth = 27336602274707375L;
		double ratio = -4.19025E+23;
		double sample;



		// ratio is -4.19025E+23. The for(;;) inside has no break, so entering it would print
		// 4.679686E+21 forever.
		while (ratio == -4.69418E+11)
		{
			sample = 0.4600984;
			ratio = sample * 2.0;



			for(;;)
			{
				Console.WriteLine(4.679686E+21);
			}
		}



		long distance = 18280596422042488L;
		short duration = -18197;
		sbyte energy = -122;
		byte factor = 86;
		short gain = -22569;
		uint health = 978533800U;
		float height = 2.611637E-19f;
		double whole = 9.379871E+11;



		// 9.379871E+11 has no fractional part, so Truncate returns the same value.
		whole = System.Math.Truncate(whole);

		ushort level = 34572;

		double angle = -8.295846E-19;
		double root;

		object marker;

		// angle is -8.295846E-19, so the loop, which would print a lower-cased boxed value, is
		// skipped.
		while (angle == 6.481844E+35)
		{
			root = 2.175085E-33;
			root = System.Math.Sqrt(3.0);
			angle = root;
			marker = -1.169499E-05;

			System.Console.WriteLine(marker.ToString().ToLower());
		}



		long limit = 1445051781861760L;
		uint margin = 661639608U;
		sbyte offset = 45;
		sbyte price = 85;
		uint quota = 27721797U;
		byte radius = 245;
		ulong range = 58704606723099590UL;
		long rate = 36984169661167602L;
		long reward = 79700713448416242L;
		uint score = 613125930U;

		int cursor;



		// One pass: 318173922 + 583625 = 318757547.
		for(cursor = 318173922; cursor == 318173922; cursor += 583625)
		{
		}
	}

	/// <summary>
	/// Always writes one zero with no newline, from truncating -3.51736E-20. Its other blocks fail
	/// their tests.
	/// </summary>
	public void kOztWDKLQnFUoGlRbaViO()
	{
		uint amount = 19669U;
		long balance = 83891667479730377L;
		uint bonus = 22304612U;
		float budget = 4.33954E+18f;
		long capacity = 43309339865861185L;
		ulong charge = 31294410388754150UL;
		string caption = "faOdXXqHBcmolUjxmxQ";
		ulong count = 57281961591395008UL;
		float credit = -0.7437003f;
		sbyte damage = -120;
		sbyte delay = -85;
		string label = "CAtzRQJMNGZZHEeDujfd";
		uint depth = 1634U;

		int cursor;



		for(cursor = 42; cursor == 42; cursor = 124440)
		{
		}



		long distance = 60361364834057805L;
		sbyte duration = 15;
		double power = 3509.983;

		// power is 3509.983, so the Pow call, which would overflow to infinity, is skipped.
		if (power == 1.181091E-32)
		{
			power = System.Math.Pow(double.MinValue, double.MaxValue);
		}



		byte energy = 215;
		float factor = -1.582179E+25f;
		ushort gain = 3304;
		string title = "iKd";
		ulong health = 20985709043346986UL;
		ulong height = 18021284029736113UL;
		string message = "pZsBpfQUOfmWVPsYCgKRc";
		ushort level = 37351;

		int step;

		// One pass: 51 + 938492 = 938543.
		for(step = 51; step == 51; step += 938492)
		{
		}



		uint limit = 35U;
		short margin = -17360;
		long offset = 34226905645104156L;

		int index = 80;



		if (index == 424377)
		{
			index = 290823;
		}



		long price = 4625711380467352L;
		short quota = -23068;
		double angle = -5.559595E+07;

		object boxed;



		// angle is -5.559595E+07, so the block is skipped. Sin(2.0) is about 0.909, which Ceiling
		// would make 1.
		if (angle == -3.821496E+21)
		{
			angle = System.Math.Ceiling(System.Math.Sin(2.0));
			boxed = -7.119226E+35;
		}



		double whole = -3.51736E-20;



		// Truncating -3.51736E-20 toward zero gives zero, which the next line writes without a
		// newline.
		whole = System.Math.Truncate(whole);

		System.Console.Write(whole.ToString());

		long radius = 18369488514690642L;
	}

	/// <summary>
	/// Prints nothing. The endless print loop and the random pick each sit behind a test that fails
	/// at the start.
	/// </summary>
	public void EUqH()
	{
		uint amount = 95336254U;
		sbyte balance = -81;

		int index = 957627408;



		if (index == 358702)
		{
			index = index + 438851;
		}

		byte bonus = 225;
		double growth = 9.25025E+27;



		// growth is 9.25025E+27, so e² and the flag assignments are skipped.
		if (growth == 8.79435E-16)
		{
			growth = System.Math.Exp(2.0);

			System.Nullable<bool> flag;
			System.Nullable<bool> empty;



			empty = default(System.Nullable<bool>);

			flag = empty;

			flag = new System.Nullable<bool>(true);
		}

		byte budget = 213;
		ulong capacity = 28956392379675543UL;
		uint charge = 995U;
		string caption = "AoaVfPXbwTn";
		short count = 14823;
		ushort credit = 2485;

		int cursor;



		// One pass: 593691 + 917210 = 1510901.
		for(cursor = 593691; cursor == 593691; cursor += 917210)
		{
		}



		int level = 312876951;

		if (level == 232287)
		{
			level = 159735;
		}



		ulong damage = 54948854926553025UL;
		short delay = 6345;
		long depth = 47217803334851912L;
		byte distance = 143;
		uint duration = 42175859U;
		short energy = 27443;
		float factor = 1.183872E-25f;
		double ratio = 2.009444E-37;

		double sample;



		// ratio is 2.009444E-37. The inner for(;;) has no exit, so entering this block would keep
		// printing and the method would not return.
		if (ratio == 7.485583E-06)
		{
			sample = -0.0008750633;
			ratio = System.Math.Round(sample, 1, System.MidpointRounding.ToEven);



			for(;;)
			{
				Console.WriteLine(1.592038E+13);
			}
		}



		float gain = 1.033098E+07f;

		int step;

		// One pass: 18782677 + 935782 = 19718459.
		for(step = 18782677; step == 18782677; step += 935782)
		{
		}



		long health = 68075900426094346L;
		uint height = 406431U;

		int marker;

		// One pass: 781968 + 934161 = 1716129.
		for(marker = 781968; marker == 781968; marker += 934161)
		{
		}



		short limit = -29478;
		byte margin = 84;
		long offset = 9868824228801202L;
		float price = 2.468509E-08f;
		short quota = -17527;
		double angle = -3.275859E+10;

		int[] choices;
		System.Random random;



		// angle is -3.275859E+10, so the loop with the random pick is skipped.
		while (angle == 1.444098E+09)
		{
			angle = System.Math.Ceiling(System.Math.Asin(0.2));
			choices = new int[]
			{
				4780011,
				39051
			};

			random = new System.Random();

			System.Console.WriteLine(choices[random.Next(0, 2)]);
		}



		ushort radius = 13894;
		string label = "etzujXyCPFlRFxjAHFbPL";
		string title = "NTwu";
	}

	/// <summary>
	/// Always prints "-1.868134e-27" on one line. The other blocks fail their equality tests.
	/// </summary>
	public void WLZbGjeEUPgL()
	{
		ulong amount = 52706648294431056UL;

		int index = 7305330;

		if (index == 7128)
		{
			index = 342259;
		}
		ulong balance = 36731654965145998UL;
		string caption = "RweppupPuTuOxKALoZXP";
		long bonus = 41437112713791919L;
		short budget = 648;

		int cursor;

		for(cursor = 5130; cursor == 5130; cursor = 19500)
		{
		}



		byte capacity = 231;
		ulong charge = 57606223534053364UL;
		ulong count = 71197122912701365UL;
		sbyte credit = 27;
		double ratio = 7.681536E-35;

		double remainder;

		object boxed;



		// ratio is 7.681536E-35, so this is skipped. IEEERemainder(3, 4) would give -1.
		if (ratio == 4.107473E+37)
		{
			remainder = System.Math.IEEERemainder(3.0, 4.0);
			ratio = remainder;
			boxed = -2.578401E-10;

			System.Console.WriteLine(boxed.ToString().ToLower());
		}



		byte damage = 19;
		short delay = 63;
		float depth = -2.124017E+29f;
		ulong distance = 32763451352885334UL;
		ulong duration = 24913818949445742UL;

		int step;

		// One pass: 507946592 + 470743 = 508417335.
		for(step = 507946592; step == 507946592; step += 470743)
		{
		}



		int level = 869983624;

		if (level == 90437)
		{
			level = 555509;
		}



		double power = -3.39339E-20;



		power = System.Math.Pow(2.0, 2.1);

		object marker;



		marker = -1.868134E-27;

		// Formats the boxed double and lower-cases it, so its exponent is written as e-27 rather
		// than E-27.
		System.Console.WriteLine(marker.ToString().ToLower());

		uint energy = 584359119U;
		ulong factor = 24533018998861954UL;
		float gain = 23563.38f;
		byte health = 80;
		ulong height = 89645641384795212UL;
		ulong limit = 84851691837025644UL;
		ulong margin = 55500559110674976UL;
		uint offset = 105698U;
		sbyte price = -82;
		byte quota = 31;
		uint radius = 83U;
		sbyte range = 94;
		ulong rate = 24473506404372010UL;

		int tier = 62;



		// tier is 62, not 25608, so it stays 62.
		if (tier == 25608)
		{
			tier = tier + 848106;
		}



		string label = "ObFWBzpfXGEwZmlfTYJeZXkpmnKwQ";
	}

	/// <summary>
	/// Prints nothing. Every block that would print sits behind a test that fails on its starting
	/// value.
	/// </summary>
	public void nAAJsGgXBtNmoNRVWdTugHCL()
	{
		double angle = 27.47114;



		while (angle == 4.609228E+10)
		{
			angle = System.Math.Ceiling(System.Math.Tanh(0.1));

			System.Console.Write(angle.ToString());
		}



		ulong amount = 63563452808091679UL;
		short balance = -30391;
		long bonus = 57981437897390335L;
		double ratio = -2.913958E-19;

		double sample;
		int[] choices;
		System.Random random;



		// ratio is -2.913958E-19, so the block is skipped. Floor(-2.21066E-18) would give -1,
		// because the floor of a small negative number is the next lower integer.
		if (ratio == -1.887968E+20)
		{
			sample = -2.21066E-18;
			ratio = System.Math.Floor(sample);
			choices = new int[]
			{
				3457133,
				39038
			};

			random = new System.Random();

			System.Console.WriteLine(choices[random.Next(0, 2)]);
		}



		ushort budget = 41191;
		uint capacity = 22601937U;
		string caption = "enmaGMpUGqetlLXk";
		ulong charge = 65749733549683112UL;
		ulong count = 86837449337991971UL;
		sbyte credit = 123;
		ulong damage = 6094143731631342UL;
		double quotient = 6.654753E+23;

		double dividend;
		System.Nullable<bool> flag;
		System.Nullable<bool> empty;



		// quotient is 6.654753E+23, so the division, about -2.234612E+34, is skipped.
		if (quotient == 9.347687E+28)
		{
			dividend = -6.703837E+34;
			quotient = dividend / 3.0;

			empty = default(System.Nullable<bool>);

			flag = empty;

			flag = new System.Nullable<bool>(true);
		}



		ulong delay = 30727366671517208UL;
		uint depth = 83U;
		byte distance = 184;
		ulong duration = 57029721123475564UL;
		ulong energy = 39237721400770910UL;

		int index = 302752194;



		if (index == 573565)
		{
			index = 85872;
		}



		ulong factor = 13885405981815863UL;
		string label = "anxXLYhDVZYnayPCtaopOg";
		short gain = -10659;
		long health = 34277667889549106L;
		ulong height = 14165191683696756UL;
		sbyte level = -105;
		ushort limit = 52657;
		float margin = 5.778584E-36f;
		uint offset = 17U;
		ulong price = 87827630207941430UL;
		short quota = -30244;
		double power = -7.633563E+07;



		// power is -7.633563E+07, so the overflowing Pow and its print are skipped.
		if (power == -15296.69)
		{
			power = System.Math.Pow(double.MinValue, double.MaxValue);

			try
			{
				System.Console.WriteLine(power.ToString());
			}
			catch(System.Exception error)
			{
				System.Console.WriteLine(error.Message);
			}
		}



		string title = "PUkHXXiH";
		float radius = -1.2924E+33f;
		sbyte range = 88;
		uint rate = 2615U;
	}

	/// <summary>
	/// Always prints "2.030524e+30" on one line and sets square to positive infinity. Every guarded
	/// block fails its test.
	/// </summary>
	public void KuLtodHVWC()
	{
		sbyte amount = 54;
		ulong balance = 66020259260923550UL;
		byte bonus = 108;
		double angle = 4.031813E+23;
		if (angle == 4.816827E-05)
		{
			angle = System.Math.Ceiling(System.Math.Atan(-5.0));

			try
			{
				System.Console.WriteLine(angle.ToString());
			}
			catch(System.Exception error)
			{
				System.Console.WriteLine(error.Message);
			}
		}



		ushort budget = 28689;
		uint capacity = 4U;
		float charge = 0.5267541f;
		double ratio = -4.885057E+30;

		double sample;
		// ratio is -4.885057E+30. The inner for(;;) has no exit, so entering would print without
		// end.
		while (ratio == -1.483649E-17)
		{
			sample = -9.955052E-05;
			ratio = System.Math.Floor(sample);



			for(;;)
			{
				System.Console.WriteLine(1.184771E-28);
			}
		}



		double product = 2.459906E-34;

		double operand;
		// product is 2.459906E-34, so the doubling, which would give -7.855528E+25, is skipped.
		while (product == 6.46354E-29)
		{
			operand = -3.927764E+25;
			product = operand * 2.0;

			System.Console.Write(product.ToString());
		}



		ulong count = 60712993183310668UL;
		int index = 238365585;

		if (index == 160182)
		{
			index = 905849;
		}



		byte credit = 203;
		byte damage = 104;
		ulong delay = 30334910274571926UL;
		double slope = 4.148866E-38;

		object boxed;
		while (slope == -2.318094E-14)
		{
			slope = System.Math.Ceiling(System.Math.Tanh(0.1));
			boxed = 2.381828E-31;

			System.Console.WriteLine(boxed.ToString().ToLower());
		}



		long depth = 80625173415326671L;
		byte distance = 5;
		double growth = 5.216875E+29;

		System.Nullable<bool> flag;
		System.Nullable<bool> empty;
		// growth is 5.216875E+29, so Ceiling of Cosh(5.0), which would be 75, is not computed.
		while (growth == 2.055251E-05)
		{
			growth = System.Math.Ceiling(System.Math.Cosh(5.0));

			empty = default(System.Nullable<bool>);

			flag = empty;

			flag = new System.Nullable<bool>(true);
		}



		float duration = -1.270732E-37f;
		long energy = 58232400590300888L;
		double power = -3.843666E+30;

		object marker;
		// power is -3.843666E+30, so Ceiling of Acos(0.0), which would be 2, is not computed.
		while (power == 7.101186E+16)
		{
			power = System.Math.Ceiling(System.Math.Acos(0.0));
			marker = 2.476224E+23;
		}



		double square = -3.775747E+29;
		// Always runs: squaring negative infinity gives positive infinity.
		square = System.Math.Pow(double.NegativeInfinity, 2.0);



		object wrapped;



		wrapped = 2.030524E+30;

		// Lower-cases the formatted text, so the value prints with e+30.
		System.Console.WriteLine(wrapped.ToString().ToLower());

		float factor = 2.568024E-15f;
		long gain = 11524670077749324L;
		byte health = 209;
		ushort height = 54953;
		byte level = 80;
		short limit = 7209;
		long margin = 35835626389518115L;
		short offset = -16478;
		sbyte price = 33;

		int tier = 90772181;

		// tier is 90772181, not 688071, so the addition is skipped.
		if (tier == 688071)
		{
			tier = tier + 108188;
		}



		uint quota = 995744752U;
		byte radius = 187;
		string caption = "skLbYHkndDZLEHXTcB";
	}

	/// <summary>
	/// Prints nothing. Each if and while fails on entry, and the cursor loop makes one empty pass.
	/// </summary>
	public void cKXaRBwsFTzoAjsIazdPEwDMsM()
	{
		short amount = 1641;
		byte balance = 25;
		byte bonus = 37;
		ulong budget = 26171559920297441UL;
		uint capacity = 711066943U;

		int index = 290;

		if (index == 170471)
		{
			index = 988694;
		}



		sbyte charge = -55;
		float count = -3.222332E-38f;
		string caption = "QFbjiPFjEVM";
		short credit = -9945;
		uint damage = 15U;
		long delay = 49221881286739651L;
		string label = "iJHDcmFBuEAXlnoRUBMIzbl";
		byte depth = 176;
		ulong distance = 71307957331396556UL;
		ushort duration = 62736;
		float energy = -4.108111E+15f;

		int level = 71;



		if (level == 54990)
		{
			level = level + 619691;
		}



		sbyte factor = 50;
		byte gain = 157;
		double ratio = 3.61144E-18;

		double sample;
		System.Nullable<bool> flag;
		System.Nullable<bool> empty;



		// ratio is 3.61144E-18, so the body is skipped. Inside, ratio would become 2.521456E-14 ×
		// 2 = 5.042912E-14.
		while (ratio == 2.838961E+26)
		{
			sample = 2.521456E-14;
			ratio = sample * 2.0;

			empty = default(System.Nullable<bool>);

			flag = empty;

			flag = new System.Nullable<bool>(true);
		}



		uint health = 57U;
		float height = 4.834378E-19f;
		long limit = 675376440740517L;
		float margin = -2.604061E+23f;
		string title = "gUoxZZnc";
		sbyte offset = -66;
		long price = 12086624556307141L;
		ushort quota = 20226;
		short radius = 9078;
		float range = -2.6525E-36f;
		short rate = -9635;
		byte reward = 234;

		int cursor;



		// One pass: 6369 + 814107 = 820476.
		for(cursor = 6369; cursor == 6369; cursor += 814107)
		{
		}



		long score = 58401057756855079L;
	}

	/// <summary>
	/// Prints nothing. Its try block always runs but only decrements attempt to 1059972.
	/// </summary>
	public void SYfHTXaMoU()
	{
		double ratio = 0.09536044;

		double root;
		object boxed;

		while (ratio == -3.67842E-17)
		{
			root = 0.10204;
			root = System.Math.Sqrt(3.0);
			ratio = root;

			boxed = 79676.43;
		}



		long amount = 21066186793146766L;
		float balance = 2.621338E+16f;
		ulong bonus = 18175863584519731UL;
		short budget = 16143;
		string caption = "sOCsKEFZOHzPGGJjh";
		ulong capacity = 55568990336967790UL;
		short charge = -28062;

		int cursor;

		// One pass: 2498 + 956193 = 958691.
		for(cursor = 2498; cursor == 2498; cursor += 956193)
		{
		}



		ulong count = 51697172827466188UL;
		float credit = 5.8813E+09f;
		ulong damage = 59090193226091473UL;

		int step;

		for(step = 76579566; step == 76579566; step = 609765)
		{
		}



		float delay = -1.06545E-20f;
		ulong depth = 11416138945233347UL;
		double power = 16099.74;
		// Always runs: raising double.MinValue to double.MaxValue overflows to infinity.
		power = System.Math.Pow(double.MinValue, double.MaxValue);

		int attempt;

		// 1059973 differs from 51662, so the else branch leaves 1059972 without printing.
		try
		{
			attempt = 1059973;
			if (attempt == 51662)
			{
				attempt = attempt + 1;
			}
			else
			{
				attempt = attempt - 1;
			}
		}
		catch(System.Exception)
		{
		}



		byte distance = 190;
		long duration = 51936424135323690L;
		short energy = -31749;
		ushort factor = 42174;
		ulong gain = 47204058778967480UL;
		float health = -504.981f;
		ulong height = 48045550893176394UL;
		short level = 31995;
		float limit = -2.270644E+13f;
		float margin = -4.45287E+15f;
		short offset = 31450;
		float price = 8837.519f;
		ushort quota = 61405;

		int marker;



		for(marker = 440396; marker == 440396; marker = 520923)
		{
		}



		sbyte radius = 40;
		byte range = 166;
		uint rate = 1286U;
		long reward = 86445075887234356L;
		ulong score = 71902671830686800UL;
	}

	/// <summary>
	/// Always prints "-9486.754" on one line. The earlier loop that would write with no newline
	/// fails its test.
	/// </summary>
	public void lkE()
	{
		ulong amount = 39860557969640235UL;
		float balance = -1.203593E-15f;
		long bonus = 84125152954903337L;
		short budget = 14713;
		ushort capacity = 46792;
		short charge = -30441;
		short count = 3224;
		string caption = "yBKzLMIqkaW";

		int cursor;

		// cursor is set to 182612 after one pass.
		for(cursor = 34863313; cursor == 34863313; cursor = 182612)
		{
		}



		uint credit = 19626247U;
		uint damage = 6408U;
		uint delay = 29U;
		ushort depth = 23162;
		ulong distance = 85528825875567250UL;
		string label = "ZjOZtsnkmnZWTWIlgEyIL";
		sbyte duration = -79;
		byte energy = 221;
		long factor = 29960841060808376L;
		ushort gain = 12708;

		int step;



		// One pass: 942299 + 839293 = 1781592.
		for(step = 942299; step == 942299; step += 839293)
		{
		}



		sbyte health = -108;
		ushort height = 15997;
		short level = 16948;
		long limit = 53116912526613008L;
		double angle = 253641.7;



		// angle is 253641.7, so the body, which would write 1 without a newline, is skipped.
		while (angle == -7.31913E-15)
		{
			angle = System.Math.Ceiling(System.Math.Sin(2.0));

			Console.Write(angle.ToString());
		}



		uint margin = 78U;
		uint offset = 5810U;

		int marker;

		// One pass: 77081639 + 1023 = 77082662.
		for(marker = 77081639; marker == 77081639; marker += 1023)
		{
		}



		byte price = 87;
		sbyte quota = -113;
		string title = "IAWaE";
		sbyte radius = 28;
		byte range = 111;
		double sine = 2.394585E+26;



		// Sin(2.0) is about 0.909, so Ceiling stores 1 in sine.
		sine = System.Math.Ceiling(System.Math.Sin(2.0));



		// The break makes the loop body run once, so the value is printed on a single line and the
		// method returns.
		for(;;)
		{
			Console.WriteLine(-9486.754);
			break;
		}
	}
}
