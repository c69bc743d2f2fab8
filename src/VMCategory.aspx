<%@ Page Language="C#" Inherits="View_Page_VM_VMCategory" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<form runat="server">
    <telerik:RadGrid ID="VMCategoryGrid" runat="server" OnNeedDataSource="VMCategoryGrid_NeedDataSource" />
</form>
