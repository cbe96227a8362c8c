namespace WindowsFormClient
{
    /// <summary>
    /// One shared instance of a form, made again once the last one was closed.
    /// </summary>
    public static class SingletonForm<T> where T : System.Windows.Forms.Form, new()
    {
        private static T _form;

        public static T Form => _form == null || _form.IsDisposed ? (_form = new T()) : _form;
    }
}
