<%@ Page Title="" Language="C#" MasterPageFile="~/Admin/InnerAdminMaster.master" AutoEventWireup="true"
    CodeBehind="AddUser.aspx.cs" Inherits="Admin_AddUser" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <style type="text/css">
                
          .style2
        {
            height: 35px;
            width: 167px;
        }
          </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <table>
        <tr align="left">
            <td class="style2">
        <asp:Label ID="lbltitle" runat="server" 
            Text="User Name :"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="txtusername" runat="server" 
                    Width="50%" ></asp:TextBox>
                <asp:Label ID="lbltitlerror" runat="server" Text="*" 
                    ForeColor="Red" Visible="false"></asp:Label>
            </td>
        </tr>
  
        <tr align="left">
            <td class="style2">
                &nbsp;
                <asp:Label ID="Label5" runat="server" 
                    Text="Password:"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="txtpasswrd" runat="server" 
                    Width="50%" ></asp:TextBox>
                <asp:Label ID="Label6" runat="server" Text="*" 
                    ForeColor="Red" Visible="false"></asp:Label>
            </td>
        </tr>
        <tr align="left">
            <td class="style2">
                &nbsp;
                <asp:Label ID="Lblname" runat="server" 
                    Text="Name :"></asp:Label>
            </td>
            <td>
            <asp:TextBox ID="txtfirstname" 
                    runat="server" Width="27%" ></asp:TextBox>
            <asp:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender1" 
                    runat="server" TargetControlID="txtfirstname" WatermarkText="First Name">
                    </asp:TextBoxWatermarkExtender>&nbsp;&nbsp;
            <asp:TextBox ID="txtlstname" runat="server" 
                    Width="27%" ></asp:TextBox>
            <asp:TextBoxWatermarkExtender ID="TextBoxWatermarkExtender2" 
                    runat="server" TargetControlID="txtlstname" WatermarkText="Last Name">
                    </asp:TextBoxWatermarkExtender>
           
                <asp:Label ID="Label8" runat="server" Text="*" 
                    ForeColor="Red" Visible="false"></asp:Label>
            </td>
        </tr>
        <tr align="left">
            <td class="style2">
                &nbsp;
                <asp:Label ID="lblactivate" 
                    runat="server" Text="Activate :"></asp:Label>
                &nbsp;
            </td>
            <td>
                &nbsp;<asp:CheckBox ID="ckact" runat="server" />
                &nbsp;
            </td>
        </tr>
        <tr align="left">
            <td class="style2">
            </td>
            <td>
                <asp:Button ID="btnsave" runat="server" Text="Save" OnClick="btnsave_Click" />
                <asp:Button ID="btncancel" runat="server" Text="Cancel" OnClick="btncancel_Click" />
            </td>
        </tr>
        </table>
</asp:Content>
