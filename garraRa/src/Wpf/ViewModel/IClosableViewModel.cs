/*
 * Exposes a settable Action<bool> callback, named for closing, on implementing view models.
 */
using System;

namespace _garraRa.Wpf.ViewModel
{
    public interface IClosableViewModel
	{
		Action<bool> CloseAction { get; set; }
	}
}
