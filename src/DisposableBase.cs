/*
 * Abstract base that leaves Dispose for each subclass to implement.
 */
using System;
using System.Security;

public abstract class DisposableBase : IDisposable
{
	public abstract void Dispose();
}
