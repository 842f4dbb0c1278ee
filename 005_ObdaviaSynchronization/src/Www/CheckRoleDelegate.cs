namespace Obdavia.Synchronization.Www
{
    /// <summary>
    /// Check  role delegate.
    /// </summary>
    /// <param name="client">Client.</param>
    /// <param name="role">Role.</param>
    public delegate bool CheckRoleDelegate(WwwClient client, string role);
}
