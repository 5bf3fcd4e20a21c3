namespace dranevan.zentelix
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V64CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V64CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V65CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V65CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V66CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V66CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V67CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V67CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V68CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V68CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V70CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V70CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V72CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V72CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V73CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V73CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V74CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V74CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V75CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V75CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V77CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V77CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V78CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V78CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V79CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V79CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V80CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V80CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V81CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V81CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V82CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V82CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V83CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V83CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V84CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V84CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V85CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V85CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V86CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V86CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V87CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V87CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V88CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V88CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V89CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V89CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V90CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V90CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V91CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V91CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V92CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V92CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V93CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V93CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V94CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V94CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V95CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V95CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V96CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V96CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V97CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V97CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V98CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V98CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class V99CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal V99CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
