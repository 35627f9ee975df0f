namespace WindowsApplication1
{
    /// <summary>
    /// frmManageSites keeps one of these (dn_func) but calls nothing on it.
    /// </summary>
    class DNFunc
    {
    }
}
