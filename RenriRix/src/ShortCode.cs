/*
 * Converts between a packed uint and an uppercase text code. Setting CodeNumber stores the number
 * and clears the cached text, and the Code getter rebuilds that text on the next read through
 * ToCode. Setting Code stores the uppercased text and recomputes the number through ToNumber. When
 * shifted is set, the number is shifted right before encoding and left after decoding.
 */
using System;

internal class ShortCode
{
	public uint CodeNumber
	{
		set
		{
			this.number = value;
			this.code = null;
		}
	}

	public string Code
	{
		get
		{
			if (string.IsNullOrEmpty(this.code))
			{
				this.code = this.ToCode(this.number);
			}
			return this.code;
		}
		set
		{
			// ToUpper uses the current culture, and a null value throws NullReferenceException.
			this.code = value.ToUpper();
			this.number = this.ToNumber(this.code);
		}
	}

	public ShortCode(bool shifted)
	{
		this.shifted = shifted;
	}

	public ShortCode()
	{
	}

	private string ToCode(uint packed)
	{
		char[] array = new char[Module.aal<int>(3789668101u)];
		string result;
		// Zero encodes as an empty string. The digit loop also stops once packed falls to a
		// threshold, and any char slots it did not fill stay '\0' when the text goes to sIb.
		if (packed == 0u)
		{
			result = string.Empty;
		}
		else
		{
			if (this.shifted)
			{
				packed >>= Module.aan<int>(1561117717u);
			}
			int i = Module.aao<int>(2642779100u);
			while (i < Module.aal<int>(3789668101u) && packed > (uint)Module.aam<int>(2420683130u))
			{
				int digit = (int)(packed % (uint)Module.aam<int>(1907337766u));
				array[i] = Module.aan<string>(1452068701u)[digit];
				packed /= (uint)Module.aam<int>(1907337766u);
				i += Module.aal<int>(1984455131u);
			}
			string text = new string(array);
			text = sIb.cjz(text, Module.aal<string>(2040646248u), Module.aam<int>(3204878840u));
			result = sIb.yr(text);
		}
		return result;
	}

	private uint ToNumber(string text)
	{
		uint result;
		if (text.Length == 0)
		{
			result = (uint)Module.aao<int>(2642779100u);
		}
		else
		{
			uint total = (uint)Module.aao<int>(2642779100u);
			for (int i = Module.aan<int>(717051545u); i < text.Length; i += Module.aam<int>(3204878840u))
			{
				char c = text[i];
				int charValue = (int)c;
				if (c < Module.aam<int>(820803457u))
				{
					charValue -= Module.aan<int>(3869406925u);
				}
				else if (c > Module.aam<int>(3861524498u))
				{
					charValue -= Module.aam<int>(104314218u);
				}
				// The sum is computed in long and then cast to uint, which in the default
				// unchecked context keeps only the low 32 bits.
				total = (uint)(((long)total + (long)charValue) * (long)Module.aao<int>(2284400624u));
			}
			total /= (uint)Module.aap<int>(2058627940u);
			if (this.shifted)
			{
				total <<= Module.aam<int>(3423760726u);
			}
			result = total;
		}
		return result;
	}

	private uint number;

	private bool shifted;

	private string code;
}
