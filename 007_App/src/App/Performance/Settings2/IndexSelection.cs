using App.Import.Settings2;

namespace App.Performance.Settings2 {

    /// <summary>
    /// Holds an inclusive or exclusive selection of indices
    /// </summary>
    internal class IndexSelection {
        /// <summary>
        /// Holds the selected indices
        /// </summary>
        int[] _childWindSetArray = new int[0];

        /// <summary>
        /// Indicates if the current list of indices is exclusive
        /// </summary>
        private bool _IsExclusive;

        public bool IsExclusive => this._IsExclusive;
        public bool IsInclusive => !this.IsExclusive;

        /// <summary>
        /// A zero handle starts the selection as exclusive, and a real handle starts it as
        /// inclusive. This is only the initial state, because the Set methods change it.
        /// </summary>
        internal IndexSelection(System.IntPtr InHandle) {

            if (InHandle == System.IntPtr.Zero) {
                this._IsExclusive = true;
            }
            else {
                this._IsExclusive = false;
            }
            // The handle is fixed at construction. A zero handle routes every selection to the
            // global helpers, and any other handle routes it to the per-window helpers.
            this._handle = InHandle;

        }

        /// <summary>
        /// Holds the window handle
        /// </summary>
        readonly System.IntPtr _handle;

        /// <summary>
        /// Stores the specified indices as an inclusive selection
        /// </summary>
        /// <param name="InArray">
        /// An array that holds the indices
        /// </param>
        public void SetInclusive(int[] InArray) {
            // Null is treated as an empty selection. A copy is stored so that later changes by the
            // caller neither alter the stored indices nor the set passed to the helper.
            if (InArray == null) {
                this._childWindSetArray = new int[0];
            }
            else {
                this._childWindSetArray = (int[])InArray.Clone();
            }

            this._IsExclusive = false;
            if (System.IntPtr.Equals(this._handle, System.IntPtr.Zero)) {
                // The count passed is the copy's length, so it always matches the array that is
                // sent.
                SelectionHelper.SelectInclusive(this._childWindSetArray, this._childWindSetArray.Length);
            }
            else {
                SelectionHelper.SelectInclusiveInWindow(this._childWindSetArray, this._childWindSetArray.Length, this._handle);
            }
        }

        public void SetExclusive(int[] InArray) {

            if (InArray == null) {
                this._childWindSetArray = new int[0];
            }
            else {
                this._childWindSetArray = (int[])InArray.Clone();
            }

            // The mode flag is set before the helper is called, so IsExclusive already reflects
            // the request even if the helper throws.
            this._IsExclusive = true;
            if (System.IntPtr.Equals(this._handle, System.IntPtr.Zero)) {
                SelectionHelper.SelectExclusive(this._childWindSetArray, this._childWindSetArray.Length);
            }
            else {
                SelectionHelper.SelectExclusiveInWindow(this._childWindSetArray, this._childWindSetArray.Length, this._handle);
            }

        }

        public int[] GetIndices() {
            // A copy is returned so callers cannot change the stored selection without going
            // through SetInclusive or SetExclusive.
            return (int[])this._childWindSetArray.Clone();
        }
    }
}
