/*
 * Builds the plug-in folder paths under the machine's common program files folder and supplies
 * three directory helpers: a check that one path lies inside another, a recursive attribute reset
 * before deletion, and a recursive tree copy.
 */
using System;
using System.IO;

namespace Dorbeza.Shared;

internal static class PathHelpers
{
	public static string VST3PluginInstallLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "VST3");
	public static string AAXPluginInstallLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"Avid", @"Audio", @"Plug-Ins");
	public static string AAXDisabledPluginLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"Avid", @"Audio", @"Plug-Ins (Unused)");


	public static bool VerifyPathUnderExpected(string pathToVerify, string expectedPath)
	{
		string fullExpectedPath = Path.GetFullPath(expectedPath);
		string fullPluginPath = Path.GetFullPath(pathToVerify);
		// Both paths are made absolute first, so any ".." segments resolve before this prefix
		// test.
		if (!fullPluginPath.StartsWith(fullExpectedPath))
			return false;
		// A bare prefix match is not enough: with expected C:\A, the path C:\AB\x passes
		// StartsWith, but the character after the prefix is 'B', not a separator, so it fails
		// here.
		return fullPluginPath.Length == fullExpectedPath.Length
			|| Path.EndsInDirectorySeparator(fullExpectedPath)
			|| (fullPluginPath.Length > fullExpectedPath.Length
				&& (fullPluginPath[fullExpectedPath.Length] == Path.DirectorySeparatorChar
					|| fullPluginPath[fullExpectedPath.Length] == Path.AltDirectorySeparatorChar));
	}

	public static void SetAttributesToNormal(DirectoryInfo directory)
	{
		// Make sure read-only or anything else doesn't prevent deletion
		directory.Attributes = FileAttributes.Normal;
		// Each directory's attributes are reset before its children, recursing depth-first through
		// the whole tree.
		foreach (DirectoryInfo subDirectory in directory.GetDirectories())
			SetAttributesToNormal(subDirectory);
		foreach (FileInfo fileInfo in directory.GetFiles())
			fileInfo.Attributes = FileAttributes.Normal;
	}

	public static void CopyFilesRecursively(DirectoryInfo source, DirectoryInfo target, bool overwrite)
	{
		foreach (DirectoryInfo subDirectory in source.GetDirectories())
		{
			// If the target subdirectory already exists, CreateSubdirectory reuses it, so copying
			// merges into the existing tree.
			CopyFilesRecursively(subDirectory, target.CreateSubdirectory(subDirectory.Name), overwrite);
		}

		foreach (FileInfo file in source.GetFiles())
		{
			// When overwrite is false, a file that already exists in the target makes CopyTo
			// throw, which stops the copy partway.
			file.CopyTo(Path.Combine(target.FullName, file.Name), overwrite);
		}
	}
}
