<%@ Page Title="" Language="C#" MasterPageFile="~/Admin/InnerAdminMaster.master" AutoEventWireup="true"
    CodeBehind="AdminUserMaster.aspx.cs" Inherits="Admin_AdminUserMaster" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <a href="AddUser.aspx?UID=0">Add User</a>
    <table>
        <tr align="left">
            <th>User Name</th>
            <th>First Name</th>
            <th>Last Name</th>
            <th>Active</th>
            <th></th>
        </tr>
        <asp:Repeater ID="rptusers" runat="server">
            <ItemTemplate>
                <tr align="left">
                    <td><%# HttpUtility.HtmlEncode(Eval("username")) %></td>
                    <td><%# HttpUtility.HtmlEncode(Eval("firstname")) %></td>
                    <td><%# HttpUtility.HtmlEncode(Eval("lastname")) %></td>
                    <td><%# Convert.ToBoolean(Eval("active")) ? "Yes" : "No" %></td>
                    <td><a href="AddUser.aspx?UID=<%# Eval("id") %>">Edit</a></td>
                </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
</asp:Content>
