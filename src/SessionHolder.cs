/*
 * Holds a session, an account and an owner form; Dispose only marks it disposed and returns early
 * on repeat calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

internal class SessionHolder : IDisposable
{
	internal Session Session;

	private bool disposed;

	public Account Account;

	private Form ownerForm;

	public void Dispose()
	{
		if (disposed)
			return;
		disposed = true;
	}
}
