/*
 * Theme reported for the system, with only light and dark members.
 */
namespace Dorbeza.Common.Models;

public enum SystemTheme
{
    Light,
    Dark
}
