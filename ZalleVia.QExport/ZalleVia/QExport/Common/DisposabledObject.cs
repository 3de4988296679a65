using System;

namespace ZalleVia.QExport.Common
{
	/// <summary>
	/// Base for the library's objects that hold resources: Dispose calls Dispose(true) once,
	/// derived classes release what they hold in their Dispose(bool) override.
	/// </summary>
	public abstract class DisposabledObject : IDisposable
	{
		private bool _disposed;

		public void Dispose()
		{
			if (!_disposed)
			{
				_disposed = true;
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
