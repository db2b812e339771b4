// Stand-in for the VB6 upgrade helper library (namespaces UpgradeHelpers.Helpers, .Gui and
// .Spread), which is not to be had here. Only the members this library calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace UpgradeHelpers.Helpers
{
	public static class DateTimeHelper
	{
		/// <summary>
		/// Text that DateTime.Parse reads back to the same date and time.
		/// </summary>
		public static string ToString(DateTime datValor)
		{
			return datValor.ToString("s", CultureInfo.InvariantCulture);
		}
	}

	public static class ArraysHelper
	{
		/// <summary>
		/// A new array of length lengths[0] holding the old values that fit.
		/// </summary>
		public static T RedimPreserve<T>(T arrOrigem, int[] lengths)
		{
			Array arrNovo = Array.CreateInstance(typeof(T).GetElementType(), lengths[0]);
			if (arrOrigem is Array arrVelho)
			{
				Array.Copy(arrVelho, arrNovo, Math.Min(arrVelho.Length, lengths[0]));
			}
			return (T)(object)arrNovo;
		}
	}

	public static class StringsHelper
	{
		/// <summary>
		/// The number in the text, 0 when the text holds none.
		/// </summary>
		public static double ToDoubleSafe(string strValor)
		{
			double dblValor;
			return double.TryParse(strValor, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValor) ? dblValor : 0;
		}
	}
}

namespace UpgradeHelpers.Gui
{
	public static class ContainerHelper
	{
		/// <summary>
		/// Every control inside the container, nested ones included.
		/// </summary>
		public static List<Control> Controls(Control objContainer)
		{
			List<Control> colControlos = new List<Control>();
			foreach (Control objControlo in objContainer.Controls)
			{
				colControlos.Add(objControlo);
				colControlos.AddRange(Controls(objControlo));
			}
			return colControlos;
		}
	}

	public static class ControlArrayHelper
	{
		/// <summary>
		/// A control array is the set of controls of one parent sharing a name; the index is the
		/// control's position among them.
		/// </summary>
		public static int GetControlIndex(Control objControlo)
		{
			int intIndex = 0;
			if (objControlo.Parent != null)
			{
				foreach (Control objIrmao in objControlo.Parent.Controls)
				{
					if (objIrmao == objControlo)
					{
						break;
					}
					if (objIrmao.Name == objControlo.Name)
					{
						intIndex++;
					}
				}
			}
			return intIndex;
		}
	}
}

namespace UpgradeHelpers.Spread
{
	/// <summary>
	/// The spreadsheet grid control: type only.
	/// </summary>
	public class FpSpread
	{
	}
}
