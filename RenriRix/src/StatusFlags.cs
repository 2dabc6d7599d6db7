/// <summary>
/// Eleven independent boolean flags, each exposed through a plain get/set property. The
/// parameterless constructor sets each flag to true when its Module lookup returns nonzero. Some
/// flags share a lookup key and so start equal: isActive, isHidden, isSelected and isReadOnly all
/// use one key. The bool constructor first seeds every flag from lookups in the same way, then
/// overwrites all eleven with its argument. As a result, new StatusFlags(true) ends with every flag
/// true and new StatusFlags(false) with every flag false, whatever the lookups returned. A flag
/// added later needs a field, a property and an assignment in both constructors.
/// </summary>
internal class StatusFlags
{
	private bool isDirty;

	private bool isChecked;

	private bool isReady;

	private bool isVisible;

	private bool isLocked;

	private bool isActive;

	private bool isEnabled;

	private bool isHidden;

	private bool isSelected;

	private bool isExpanded;

	private bool isReadOnly;

	public bool IsReady
	{
		get
		{
			return isReady;
		}
		set
		{
			isReady = value;
		}
	}

	public bool IsVisible
	{
		get
		{
			return isVisible;
		}
		set
		{
			isVisible = value;
		}
	}

	public bool IsLocked
	{
		get
		{
			return isLocked;
		}
		set
		{
			isLocked = value;
		}
	}

	public bool IsActive
	{
		get
		{
			return isActive;
		}
		set
		{
			isActive = value;
		}
	}

	public bool IsEnabled
	{
		get
		{
			return isEnabled;
		}
		set
		{
			isEnabled = value;
		}
	}

	public bool IsHidden
	{
		get
		{
			return isHidden;
		}
		set
		{
			isHidden = value;
		}
	}

	public bool IsSelected
	{
		get
		{
			return isSelected;
		}
		set
		{
			isSelected = value;
		}
	}

	public bool IsExpanded
	{
		get
		{
			return isExpanded;
		}
		set
		{
			isExpanded = value;
		}
	}

	public bool IsDirty
	{
		get
		{
			return isDirty;
		}
		set
		{
			isDirty = value;
		}
	}

	public bool IsReadOnly
	{
		get
		{
			return isReadOnly;
		}
		set
		{
			isReadOnly = value;
		}
	}

	public bool IsChecked
	{
		get
		{
			return isChecked;
		}
		set
		{
			isChecked = value;
		}
	}

	public StatusFlags()
	{
		isDirty = (Module.ve<int>(2022811928u) != 0);
		isChecked = (Module.uk<int>(3116556226u) != 0);
		isReady = (Module.ut<int>(3992368113u) != 0);
		isVisible = (Module.va<int>(1980442474u) != 0);
		isLocked = (Module.uk<int>(3116556226u) != 0);
		isActive = (Module.um<int>(2770161342u) != 0);
		isEnabled = (Module.va<int>(1980442474u) != 0);
		isHidden = (Module.um<int>(2770161342u) != 0);
		isSelected = (Module.um<int>(2770161342u) != 0);
		isExpanded = (Module.ut<int>(3992368113u) != 0);
		isReadOnly = (Module.um<int>(2770161342u) != 0);
	}

	public StatusFlags(bool value)
	{
		isDirty = (Module.ve<int>(2022811928u) != 0);
		isChecked = (Module.um<int>(2770161342u) != 0);
		isReady = (Module.ut<int>(3992368113u) != 0);
		isVisible = (Module.um<int>(2770161342u) != 0);
		isLocked = (Module.ve<int>(2022811928u) != 0);
		isActive = (Module.ut<int>(3992368113u) != 0);
		isEnabled = (Module.uk<int>(3116556226u) != 0);
		isHidden = (Module.um<int>(2770161342u) != 0);
		isSelected = (Module.uk<int>(3116556226u) != 0);
		isExpanded = (Module.uk<int>(3116556226u) != 0);
		isReadOnly = (Module.va<int>(1980442474u) != 0);
		isDirty = value;
		isChecked = value;
		isReady = value;
		isVisible = value;
		isLocked = value;
		isActive = value;
		isEnabled = value;
		isHidden = value;
		isSelected = value;
		isExpanded = value;
		isReadOnly = value;
	}
}
