using System;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Argumenty zdarzeń zamówienia: stan (np. czy formularz ma być dostępny).
    /// </summary>
    public class ZamowienieArgs : EventArgs
    {
        private bool status;

        public ZamowienieArgs(bool status)
        {
            this.status = status;
        }

        public bool GetStatus()
        {
            return status;
        }
    }
}
