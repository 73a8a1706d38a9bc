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
			return new SplitOptionsGenerator(value);
		}

		[System.Serializable()]
		internal sealed partial class SplitOptionsGenerator : GenericGenerator<string>
		{
			internal string value;

			public SplitOptionsGenerator(string value)
			{
				this.value = value;
			}

			public override IEnumerator<string> GetEnumerator()
			{
				return new Enumerator(this);
			}

			[System.Serializable()]
			internal class Enumerator : System.Collections.Generic.IEnumerator<string>, System.IDisposable, ICloneable
			{
				private CommandLineOptions.SplitOptionsGenerator _generatorInstance;
				
				private System.Collections.Generic.IEnumerator<string> _parts;
				
				private string _current;
				
				public Enumerator(CommandLineOptions.SplitOptionsGenerator generator)
				{
					_generatorInstance = generator;
					Reset();
				}
				
				public virtual void  Reset()
				{
					// Splits on commas only, so an empty value yields one empty item and ",,"
					// yields empty items too; each Reset re-splits the current value.
					_parts = ((IEnumerable<string>)_generatorInstance.value.Split(new char[] { ',' })).GetEnumerator();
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
					if (!_parts.MoveNext())
					{
						return false;
					}
					// Trim strips surrounding whitespace, so " a , b " yields "a" and "b"; Current
					// keeps the last trimmed item after MoveNext returns false.
					_current = _parts.Current.Trim();
					return true;
				}
				
				public virtual object Clone()
				{
					// MemberwiseClone shares _parts, so advancing a clone also advances the
					// original.
					return MemberwiseClone();
				}
				
				public virtual void  Dispose()
				{
					_parts.Dispose();
				}
			}
		}

	}
}
