namespace gallelia.DradaVik.Plugins.Putty
{
    /// <summary>
    /// Override ids of the SSH settings page: the value is the number SSHSettingsPage registers
    /// each option under (AddOverride), in the same order.
    /// </summary>
    public enum ControlKey2
    {
        const_0,
        const_1,
        const_2,
        const_3,
        const_4,
        const_5,
        const_6,
        const_7,
        const_8,
        const_9,
        const_10,
        const_11,
        const_12,
        const_13,
        const_14,
        const_15,
        const_16,
        const_17,
        const_18,
        const_19,
        const_20,
        const_21,
        const_22,
        const_23,
        const_24,
        const_25,
        const_26,
        const_27,
        const_28,
        const_29,
        const_30,
        const_31,
        const_32,
        const_33,
        const_34,
        const_35
    }
}
