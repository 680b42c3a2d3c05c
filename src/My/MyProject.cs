namespace FoldingFromTray.My
{
    // VB's My.MyProject.Forms: the default instance of each form, made when first read and
    // made again once the one it holds is disposed.
    internal static class MyProject
    {
        internal static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            private Form1 m_Form1;

            public Form1 Form1
            {
                get
                {
                    if (m_Form1 == null || m_Form1.IsDisposed)
                    {
                        m_Form1 = new Form1();
                    }
                    return m_Form1;
                }
            }
        }
    }
}
