/*
 * Keeps application-wide settings and shared lookup data as static fields on the main form class,
 * so any code can read or change them without holding a form instance. Alongside sit a trackbar
 * that never draws focus cues and DoubleMap, a list of number pairs kept sorted by key. DoubleMap
 * answers lookups by linear interpolation between neighbouring keys and clamps to the end values
 * outside its key range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IceCreamCalculator
{

	public partial class Form1 : Form
	{
		public static string UserName = "Guest";
		public static bool Celsius = true;
		public static string DigitsData = "0.#";
		public static bool HideStandardDatabase = false;
		public static bool AutoCheck = true;
		public static string BalanceName = "Balance";
		public static string ChartName = "Chart";
		public static string PanelName = "Panel";
		public static string G2Name = "DiagramEstimate1";
		public static string Language = "English";
		public static string LanguagePassword = "";
		public static bool TranslateIngredients = true;
		public static bool FreezeCurveStandard = true;
		public static bool ResizeAuto = true;
		public static bool ChartVisible = true;
		public static bool LoadLast = true;
		public static string LoadLastFileName = "";
		public static int LoadLastID = -1;
		public static bool ShowFreezeCurve = true;
		public static bool ShowAllergy = false;
		public static bool ShowNutrients = false;

		public static bool EnableScripts = false;
		public static string LUAScript = "";

		public static List<Ingredient2> database = new List<Ingredient2>();
		public static int CheckUpdateVer = 0;
		public static int CheckMessageVer = 0;
		public static int VolumeIdx = 0;
		public static int MaxRows = 10;
		public static double ServingTempIceCream = 75.0;
		public static double ServingTempGelato = 69.0;
		public static double Overrun = 25.0;
		public static double EggWeight = 17d;

		public static int VersionID = 203;

		/// <summary>
		/// Expression-bodied, so AppSettings is asked again on every read rather than cached here.
		/// </summary>
		public static string ConnString => global::Data.AppSettings.Instance().ConnectionString;

		public static Dictionary<string, Ingredient2> IngredientsByGuid = new Dictionary<string, Ingredient2>();

		public static List<KeyValuePair<string, double>> VolumeUnits = new List<KeyValuePair<string, double>>();

		public static List<String> RTAGS = new List<String>();

		public static Form1 MainForm = null;
	}

	/// <summary>
	/// Returning false from ShowFocusCues stops the focus rectangle from being drawn when the
	/// control has focus.
	/// </summary>
	public class MyTrackBar : TrackBar
	{
		protected override bool ShowFocusCues
		{
			get
			{
				return false;
			}
		}
	}

	public class DoubleMap
	{
		/// <summary>
		/// Public and writable, but Get assumes key order, so items added directly here skip the
		/// re-sort that Add and the copy constructor perform.
		/// </summary>
		public List<KeyValuePair<double, double>> Items = new List<KeyValuePair<double, double>>();

		public DoubleMap()
		{
			return;
		}

		public DoubleMap(DoubleMap dm)
		{
			foreach (KeyValuePair<double, double> p in dm.Items)
			{
				Items.Add(new KeyValuePair<double, double>(p.Key, p.Value));
			}
			sort();
		}

		/// <summary>
		/// Only this map's keys survive, each averaged with d's interpolated value there. Example:
		/// this {0:10} and d {0:2, 10:4} give {0:6}.
		/// </summary>
		public DoubleMap Average(DoubleMap d)
		{
			DoubleMap rta = new DoubleMap();
			foreach (KeyValuePair<double, double> p in Items)
			{
				rta.Add(p.Key, (p.Value + d.Get(p.Key)) * 0.5);
			}
			return rta;
		}

		/// <summary>
		/// Swaps each key with its value and re-sorts by the old values, so duplicate values become
		/// duplicate keys.
		/// </summary>
		public DoubleMap Invert()
		{
			DoubleMap rta = new DoubleMap();
			foreach (KeyValuePair<double, double> p in Items)
			{
				rta.Add(p.Value, p.Key);
			}
			return rta;
		}

		private void sort()
		{
			Items.Sort(delegate (KeyValuePair<double, double> p1, KeyValuePair<double, double> p2)
			{
				return p1.Key.CompareTo(p2.Key);
			});
		}

		public int Count
		{
			get
			{
				return Items.Count;
			}
		}

		/// <summary>
		/// Duplicate keys are accepted, and each call re-sorts the whole list.
		/// </summary>
		public void Add(double key, double val)
		{
			Items.Add(new KeyValuePair<double, double>(key, val));
			sort();
		}

		/// <summary>
		/// Returns 0 when empty and clamps to the first or last value outside the keys. Otherwise
		/// it halves s..e until they are adjacent, then interpolates. Example: {(0,10),(10,30)}
		/// with key 4 gives 10 + 0.4*20 = 18.
		/// </summary>
		public double Get(double key)
		{
			int s = 0;
			int e = Count - 1;
			if (e < 0)
			{
				return 0;
			}
			if (key <= Items[s].Key)
			{
				return Items[s].Value;
			}
			if (key >= Items[e].Key)
			{
				return Items[e].Value;
			}
			while (s < e)
			{
				int mid = (s + e) / 2;
				if (key == Items[mid].Key)
				{
					return Items[mid].Value;
				}
				else if (mid == s)
				{
					return Items[s].Value + ((key - Items[s].Key) / (Items[e].Key - Items[s].Key)) * (Items[e].Value - Items[s].Value);
				}
				else if (key < Items[mid].Key)
				{
					e = mid;
				}
				else
				{
					s = mid;
				}
			}
			return Items[0].Value;
		}

		internal void Clear()
		{
			Items.Clear();
		}

		/// <summary>
		/// Both bounds are exclusive, so a key equal to min or max does not count.
		/// </summary>
		internal bool ContainsKeyBetween(double min, double max)
		{
			foreach (KeyValuePair<double, double> p in Items)
			{
				if (p.Key > min && p.Key < max)
				{
					return true;
				}
			}
			return false;
		}

		internal List<KeyValuePair<double, double>> GetItemsBetween(double min, double max)
		{
			List<KeyValuePair<double, double>> rta = new List<KeyValuePair<double, double>>();
			foreach (KeyValuePair<double, double> p in Items)
			{
				if (p.Key > min && p.Key < max)
				{
					rta.Add(p);
				}
			}
			return rta;
		}
	}
}
