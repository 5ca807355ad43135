/*
 * Four attack modes numbered 1 to 4, so zero has no member.
 */
using System;

public enum S_ATTACK_MODE
{
	Single = 1,
	All,
	Column,
	Row
}
