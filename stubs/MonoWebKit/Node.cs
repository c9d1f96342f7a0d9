// Stands in for the browser engine (Gecko) behind Mono's WebBrowser: what a page's document and its
// elements share as Mono.WebBrowser DOM nodes. Nothing here draws, runs scripts or edits the tree node
// by node, so the DOM events never fire and the tree edits are not supported.
using System;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal abstract class Node
    {
        public INode AppendChild(INode child) => throw new NotSupportedException();
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotSupportedException();
        public INode RemoveChild(INode child) => throw new NotSupportedException();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void FireEvent(string eventName) => throw new NotSupportedException();
        public IntPtr AccessibleObject => IntPtr.Zero;
        public IAttributeCollection Attributes => throw new NotSupportedException();
        public string Value { get => null; set => throw new NotSupportedException(); }

        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnBlur;
        public event NodeEventHandler OnFocus;
    }
}
