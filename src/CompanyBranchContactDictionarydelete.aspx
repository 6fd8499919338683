<%@ Page ClassName="CompanyBranchContactDictionarydelete" Language="VB" MasterPageFile="masterpage.master" AutoEventWireup="true" CodeFile="CompanyBranchContactDictionarydelete.aspx.vb" Inherits="CompanyBranchContactDictionarydelete" %>
<asp:content runat="server" contentplaceholderid="Content" ID="PlaceHolder3">
<script type="text/javascript">
<!--
CompanyBranchContactDictionary_delete.ValidateRequired = true; // uses JavaScript validation
//-->
</script>
<%' Load recordset
CompanyBranchContactDictionary_delete.Recordset = CompanyBranchContactDictionary_delete.LoadRecordset()
if CompanyBranchContactDictionary_delete.TotalRecs <= 0 Then ' No record found, exit
  If CompanyBranchContactDictionary_delete.Recordset IsNot Nothing Then
    CompanyBranchContactDictionary_delete.Recordset.Close()
    CompanyBranchContactDictionary_delete.Recordset.Dispose()
  End If
  CompanyBranchContactDictionary_delete.Page_Terminate("CompanyBranchContactDictionarylist.aspx") ' Return to list
End If
%>
<p class="aspnetmaker ewTitle"><%= Language.Phrase("Delete") %>&nbsp;<%= Language.Phrase("TblTypeTABLE") %><%= CompanyBranchContactDictionary.TableCaption %></p>
<p class="aspnetmaker"><a href="<%= CompanyBranchContactDictionary.ReturnUrl %>"><%= Language.Phrase("GoBack") %></a></p>
<% CompanyBranchContactDictionary_delete.ShowPageHeader() %>
<% CompanyBranchContactDictionary_delete.ShowMessage() %>
<form method="post">
<p />
<input type="hidden" name="t" id="t" value="CompanyBranchContactDictionary" />
<input type="hidden" name="a_delete" id="a_delete" value="D" />
<%
Dim KeyValue As Object
Dim theKey As String
For Each KeyValue in CompanyBranchContactDictionary_delete.RecKeys
If IsArray(KeyValue) Then
	theKey = String.Join(",", CType(KeyValue, String()))
Else
	theKey = Convert.ToString(KeyValue)
End If
%>
<input type="hidden" name="key_m" id="key_m" value="<%= ew_HtmlEncode(theKey) %>" />
<%
Next
%>
<table class="ewGrid"><tr><td class="ewGridContent">
<div class="ewGridMiddlePanel">
<table cellspacing="0" class="ewTable ewTableSeparate">
<%= CompanyBranchContactDictionary.TableCustomInnerHtml %>
	<thead>
	<tr class="ewTableHeader">
		<td valign="top"><%= CompanyBranchContactDictionary.LanguageID.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.Title.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.Details.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.Sort.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.Show.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.UserID_Add.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.Date_Add.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.UserID_Edit.FldCaption %></td>
		<td valign="top"><%= CompanyBranchContactDictionary.Date_Edit.FldCaption %></td>
	</tr>
	</thead>
	<tbody>
<%
CompanyBranchContactDictionary_delete.RecCnt = 0
Do While CompanyBranchContactDictionary_delete.Recordset.Read()
	CompanyBranchContactDictionary_delete.RecCnt = CompanyBranchContactDictionary_delete.RecCnt + 1
	CompanyBranchContactDictionary.ResetAttrs()
	CompanyBranchContactDictionary.RowType = 1 ' Render as View
	CompanyBranchContactDictionary_delete.LoadRowValues(CompanyBranchContactDictionary_delete.Recordset)
	CompanyBranchContactDictionary_delete.RenderRow()
%>
	<tr<%= CompanyBranchContactDictionary.RowAttributes %>>
		<td<%= CompanyBranchContactDictionary.LanguageID.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.LanguageID.ViewAttributes %>><%= CompanyBranchContactDictionary.LanguageID.ListViewValue %></div>
</td>
		<td<%= CompanyBranchContactDictionary.Title.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.Title.ViewAttributes %>><%= CompanyBranchContactDictionary.Title.ListViewValue %></div>
</td>
		<td<%= CompanyBranchContactDictionary.Details.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.Details.ViewAttributes %>><%= CompanyBranchContactDictionary.Details.ListViewValue %></div>
</td>
		<td<%= CompanyBranchContactDictionary.Sort.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.Sort.ViewAttributes %>><%= CompanyBranchContactDictionary.Sort.ListViewValue %></div>
</td>
		<td<%= CompanyBranchContactDictionary.Show.CellAttributes %>>
<% if Convert.ToString(CompanyBranchContactDictionary.Show.CurrentValue) = "1" Then %>
<input type="checkbox" value="<%= CompanyBranchContactDictionary.Show.ListViewValue %>" checked onclick="this.form.reset();" disabled="disabled" />
<% Else %>
<input type="checkbox" value="<%= CompanyBranchContactDictionary.Show.ListViewValue %>" onclick="this.form.reset();" disabled="disabled" />
<% End If %>
</td>
		<td<%= CompanyBranchContactDictionary.UserID_Add.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.UserID_Add.ViewAttributes %>><%= CompanyBranchContactDictionary.UserID_Add.ListViewValue %></div>
</td>
		<td<%= CompanyBranchContactDictionary.Date_Add.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.Date_Add.ViewAttributes %>><%= CompanyBranchContactDictionary.Date_Add.ListViewValue %></div>
</td>
		<td<%= CompanyBranchContactDictionary.UserID_Edit.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.UserID_Edit.ViewAttributes %>><%= CompanyBranchContactDictionary.UserID_Edit.ListViewValue %></div>
</td>
		<td<%= CompanyBranchContactDictionary.Date_Edit.CellAttributes %>>
<div<%= CompanyBranchContactDictionary.Date_Edit.ViewAttributes %>><%= CompanyBranchContactDictionary.Date_Edit.ListViewValue %></div>
</td>
	</tr>
<%
Loop
CompanyBranchContactDictionary_delete.Recordset.Close()
CompanyBranchContactDictionary_delete.Recordset.Dispose()
%>
	</tbody>
</table>
</div>
</td></tr></table>
<p />
<input type="submit" name="Action" id="Action" value="<%= ew_BtnCaption(Language.Phrase("DeleteBtn")) %>" />
</form>
<% CompanyBranchContactDictionary_delete.ShowPageFooter() %>
<script language="JavaScript" type="text/javascript">
<!--
// Write your table-specific startup script here
// document.write("page loaded");
//-->
</script>
</asp:content>
