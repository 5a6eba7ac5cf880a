<%@ Page Language="C#" MasterPageFile="~/Default.Master" AutoEventWireup="true" CodeBehind="Theme.aspx.cs" Inherits="JQueryTest.Theme" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" />
    <asp:DropDownList ID="ddlTheme" runat="server">
        <asp:ListItem>Blue</asp:ListItem>
        <asp:ListItem>Green</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="btnTheme" runat="server" Text="OK" OnClick="btnTheme_Click" />
    <asp:Label ID="Label5" runat="server" />
    <asp:DropDownList ID="ddlLanguage" runat="server">
        <asp:ListItem Value="zh-CN">中文</asp:ListItem>
        <asp:ListItem Value="en-US">English</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="btnLanguage" runat="server" Text="OK" OnClick="btnLanguage_Click" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="TextBox1" runat="server" />
    <asp:Label ID="Label3" runat="server" />
    <asp:TextBox ID="TextBox2" runat="server" />
    <asp:HyperLink ID="demotipLink" runat="server" />
    <asp:HyperLink ID="demotipLink0" runat="server" />
</asp:Content>
