using System;
using System.Collections;
using Boo.Lang;
using System.Collections.Generic;
using System.Reflection;
using Boo.Lang.Compiler;
using BF = System.Reflection.BindingFlags;
using Util = Boo.Lang.Runtime.RuntimeServices;
using Boo.Lang.Useful;
using Boo.Lang.Useful.CommandLine;

namespace us
{
	[System.Serializable()]
	public partial class CommandLineOptions : AbstractCommandLine
	{
		/// <summary>
		/// Hands an option value to the comma-splitting generator, whose items are its trimmed parts.
		/// </summary>
		public IEnumerable<string> SplitOptions(string value)
		{
			return new b(value);
		}

		[System.Serializable()]
		internal sealed partial class b : GenericGenerator<string>
		{
			internal string i;

			public b(string i)
			{
				this.i = i;
			}

			public override IEnumerator<string> GetEnumerator()
			{
				return new Enumerator(this);
			}

			[System.Serializable()]
			internal class Enumerator : System.Collections.Generic.IEnumerator<string>, System.IDisposable, ICloneable
			{
				private CommandLineOptions.b _generatorInstance;
				
				private System.Collections.Generic.IEnumerator<string> _enumeratori;
				
				private string _current;
				
				public Enumerator(CommandLineOptions.b  p)
				{
					_generatorInstance = p;
					Reset();
				}
				
				public virtual void  Reset()
				{
					// Splits on commas only, so an empty value yields one empty item and ",,"
					// yields empty items too; each Reset re-splits the current value of i.
					_enumeratori = (( System.Collections.Generic.IEnumerable<string>)(_generatorInstance.i.Split(new char[] { ',' }))).GetEnumerator();
				}
				
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return _current;
					}
				}
				
				public virtual string  Current
				{
					get
					{
						return _current;
					}
				}
				
				public virtual bool  MoveNext()
				{
					if (!(_enumeratori.MoveNext()))
					{
						return false;
					}
					string t = (string) _enumeratori.Current;
					// Trim strips surrounding whitespace, so " a , b " yields "a" and "b"; Current
					// keeps the last trimmed item after MoveNext returns false.
					_current = t.Trim();
					return true;
				}
				
				public virtual object Clone()
				{
					// MemberwiseClone shares _enumeratori, so advancing a clone also advances the
					// original.
					CommandLineOptions.b.Enumerator clone = (CommandLineOptions.b.Enumerator) MemberwiseClone();
					return clone;
				}
				
				public virtual void  Dispose()
				{
					_enumeratori.Dispose();
				}
			}
		}

	}
}
