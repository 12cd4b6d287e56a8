namespace App.Export.Model
{
    using App.ButtonPainting;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each call creates a fresh COM object from a fixed CLSID, stores the value under one format
    /// slot and reads it back under another, so the object performs the conversion.
    /// </summary>
    internal static class ComValueSwapper
    {
        private const int SlotNine = 9;
        private const int SlotThree = 3;
        private const int SlotOne = 1;

        public static string SetSlot3ReadSlot9(string value)
        {
            IKeyValueStore store = (IKeyValueStore) Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("274FAE1F-3626-11D1-A3A4-00C04FB950DC")));
            // The value goes in as slot 3 and comes back as slot 9; the constants above hold the
            // same numbers.
            store.Set(3, value);
            return store.Get(9);
        }

        public static string SetSlot9ReadSlot3(string value)
        {
            IKeyValueStore store = (IKeyValueStore) Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("274FAE1F-3626-11D1-A3A4-00C04FB950DC")));
            // This is the reverse direction: set slot 9, read slot 3.
            store.Set(9, value);
            return store.Get(3);
        }
    }
}
