' Deletes the table's rows picked by key and renders the list being confirmed. Page_Load builds
' the table object before the page object, whose constructor reads it through the parent page.
' Page_Main takes the keys, goes back to the list when there are none, and deletes only on a
' confirming post, in one transaction. On success it redirects; on a database error it keeps the
' message and lets the page render. LoadRecordset, LoadRowValues and RenderRow fill the fields for
' the confirmation rows.
Imports System
Imports System.Collections.Generic
Imports System.Configuration
Imports System.Data
Imports System.Data.Common
Imports System.Web

Partial Class CompanyBranchContactDictionarydelete
	Inherits System.Web.UI.Page

	Public CompanyBranchContactDictionary As cCompanyBranchContactDictionary
	Public CompanyBranchContactDictionary_delete As cCompanyBranchContactDictionary_delete

	Protected Sub Page_Load(ByVal sender As Object, ByVal e As EventArgs)
		CompanyBranchContactDictionary = New cCompanyBranchContactDictionary()
		' Must follow the line above, since the constructor takes the table from the parent page.
		CompanyBranchContactDictionary_delete = New cCompanyBranchContactDictionary_delete(Me)
		CompanyBranchContactDictionary_delete.Page_Main()
	End Sub
End Class

' Page object of the delete page
Public Class cCompanyBranchContactDictionary_delete
	Public Recordset As DbDataReader
	Public TotalRecs As Integer
	Public RecCnt As Integer
	Public RecKeys As New List(Of String)
	Public PageHeader As String = ""
	Public PageFooter As String = ""
	Public Message As String = ""
	Private Page As CompanyBranchContactDictionarydelete
	Private Table As cCompanyBranchContactDictionary

	Public Sub New(ByVal ParentPage As CompanyBranchContactDictionarydelete)
		Page = ParentPage
		Table = ParentPage.CompanyBranchContactDictionary
	End Sub

	' Keys from the posted form or the query string; delete when asked
	Public Sub Page_Main()
		Dim Request As HttpRequest = Page.Request
		' Posted key_m values win over the ID query string, and each posted value becomes one key.
		If Request.Form.GetValues("key_m") IsNot Nothing Then
			RecKeys.AddRange(Request.Form.GetValues("key_m"))
		ElseIf Request.QueryString("ID") IsNot Nothing Then
			RecKeys.Add(Request.QueryString("ID"))
		End If
		If RecKeys.Count = 0 Then Page_Terminate(Table.ReturnUrl)
		' Any request without a_delete set to "D" only shows the rows, deleting nothing.
		If Request.Form("a_delete") <> "D" Then Return
		Using Conn As DbConnection = OpenConnection()
			Dim Trans As DbTransaction = Conn.BeginTransaction()
			Try
				Dim Cmd As DbCommand = KeyCommand(Conn, "DELETE FROM [CompanyBranchContactDictionary]")
				Cmd.Transaction = Trans
				Cmd.ExecuteNonQuery()
				Trans.Commit()
			Catch ex As DbException
				Trans.Rollback()
				Message = ex.Message
				Return
			End Try
		End Using
		Page_Terminate(Table.ReturnUrl)
	End Sub

	Private Function OpenConnection() As DbConnection
		Dim Settings As ConnectionStringSettings = ConfigurationManager.ConnectionStrings("CompanyBranchContactDictionary")
		Dim Conn As DbConnection = DbProviderFactories.GetFactory(Settings.ProviderName).CreateConnection()
		Conn.ConnectionString = Settings.ConnectionString
		Conn.Open()
		Return Conn
	End Function

	' Command on the keyed rows, keys as parameters
	Private Function KeyCommand(ByVal Conn As DbConnection, ByVal Sql As String) As DbCommand
		Dim Cmd As DbCommand = Conn.CreateCommand()
		Dim Names As New List(Of String)
		For i As Integer = 0 To RecKeys.Count - 1
			Dim Prm As DbParameter = Cmd.CreateParameter()
			' Keys go in as values, never into the SQL text; two keys give "WHERE [ID] IN
			' (@k0,@k1)".
			Prm.ParameterName = "@k" & i
			Prm.Value = RecKeys(i)
			Cmd.Parameters.Add(Prm)
			Names.Add(Prm.ParameterName)
		Next
		Cmd.CommandText = Sql & " WHERE [ID] IN (" & String.Join(",", Names) & ")"
		Return Cmd
	End Function

	Public Function LoadRecordset() As DbDataReader
		' Reads into memory so the connection closes here; the returned reader walks that copy,
		' and TotalRecs counts its rows.
		Dim Data As New DataTable()
		Using Conn As DbConnection = OpenConnection()
			Data.Load(KeyCommand(Conn, "SELECT * FROM [CompanyBranchContactDictionary]").ExecuteReader())
		End Using
		TotalRecs = Data.Rows.Count
		Return Data.CreateDataReader()
	End Function

	Public Sub LoadRowValues(ByVal Row As DbDataReader)
		For Each Fld As cField In Table.Fields
			Fld.CurrentValue = Row(Fld.FldName)
		Next
	End Sub

	Public Sub RenderRow()
		' Even RecCnt gives ewTableAltRow: 0 is alternate, 1 is plain.
		Table.RowAttributes = " class=""" & If(RecCnt Mod 2 = 0, "ewTableAltRow", "ewTableRow") & """"
		For Each Fld As cField In Table.Fields
			Fld.ListViewValue = ew_HtmlEncode(Fld.CurrentValue)
			' An empty or null value shows as a non-breaking space.
			If Fld.ListViewValue = "" Then Fld.ListViewValue = "&nbsp;"
		Next
	End Sub

	Public Sub ShowPageHeader()
		If PageHeader <> "" Then Page.Response.Write("<p class=""aspnetmaker"">" & PageHeader & "</p>")
	End Sub

	Public Sub ShowMessage()
		If Message <> "" Then Page.Response.Write("<p class=""ewMessage"">" & ew_HtmlEncode(Message) & "</p>")
	End Sub

	Public Sub ShowPageFooter()
		If PageFooter <> "" Then Page.Response.Write("<p class=""aspnetmaker"">" & PageFooter & "</p>")
	End Sub

	Public Sub Page_Terminate(ByVal Url As String)
		Page.Response.Redirect(Url)
	End Sub
End Class
