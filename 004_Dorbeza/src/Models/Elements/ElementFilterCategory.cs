/*
 * Holds a filter category's fixed name and item count, plus a selection flag exposed through the
 * toolkit-generated, change-notifying IsSelected property.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Shared;

namespace Dorbeza.Models.Elements;

public partial class ElementFilterCategory(string name, int count) : ObservableObject, IEquatable<ElementFilterCategory>
{
	public string Name { get; } = name;

	public int Count { get; } = count;

	[ObservableProperty]
	private bool _isSelected = false;

	/// <summary>
	/// Equality and the hash code use only Name, so same-named categories compare equal whatever
	/// their counts or selection.
	/// </summary>
	public bool Equals(ElementFilterCategory? other)
	{
		if (other is null)
		{
			return false;
		}
		return other.Name == Name ? true : false;
	}

	public override bool Equals(object? obj)
	{
		if (obj is ElementFilterCategory other && other.Name == Name)
		{
			return true;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return Name.GetHashCode();
	}
}
