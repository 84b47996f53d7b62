/*
 * Wraps a string title so instances compare, hash and print by that title: two instances with the
 * same Title are equal and give the same hash code.
 */
using System;

namespace Virement_100.Classes
{
	public class EnumString : IEquatable<EnumString>
	{
		private string _title;

		public string Title
		{
			get { return _title; }
			set { this._title = value; }
		}

		public override string ToString()
		{
			return this._title;
		}

		public override bool Equals(object obj)
		{
            return obj is EnumString && this.Equals((EnumString)obj);
		}

		public override int GetHashCode()
		{
			return _title.GetHashCode();
		}

		public bool Equals(EnumString other)
		{
			return this.Title == other.Title;
		}

	}
}
