namespace Common
{
    /// <summary>
    /// Each name or comment is given as a length plus an unmanaged pointer. The pointers carry no
    /// length of their own, so the _len fields are the only bound for reading them.
    /// </summary>
    public struct Network_Info
    {
        public int network_name_len;
        public System.IntPtr network_name_addr;
        public int comment_len;
        public System.IntPtr comment_addr;
        public System.IntPtr attribute_list_addr;
    };
}
