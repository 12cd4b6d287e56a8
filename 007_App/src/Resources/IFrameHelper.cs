/*
 * Declares a seven-state item lifecycle enum and a plain holder struct with three fields.
 */
using System;

namespace Resources
{
	public enum ItemState
	{
		Unknown,
		Pending,
		Active,
		Suspended,
		Completed,
		Failed,
		Cancelled
	}

	struct VariantHolder
	{
        // Fields
        public uint Length;
        public IntPtr Pointer;
        public object Value;
    }
}
