/*
 * Theme choices for the app: light, dark, or System.
 */
namespace Dorbeza.Common.Models;

public enum AppTheme
{
    System,
    Light,
    Dark
}
