' Holds the table's caption, return page and per-row rendering state, with one cField per column;
' ResetAttrs clears the row attributes and each field's cell and view attributes before a row is
' rendered again.
Imports System

' Table object of CompanyBranchContactDictionary
Public Class cCompanyBranchContactDictionary
	Public TableCaption As String = "CompanyBranchContactDictionary"
	Public ReturnUrl As String = "CompanyBranchContactDictionarylist.aspx"
	Public TableCustomInnerHtml As String = ""
	Public RowType As Integer
	Public RowAttributes As String = ""
	Public LanguageID As New cField("LanguageID")
	Public Title As New cField("Title")
	Public Details As New cField("Details")
	Public Sort As New cField("Sort")
	Public Show As New cField("Show")
	Public UserID_Add As New cField("UserID_Add")
	Public Date_Add As New cField("Date_Add")
	Public UserID_Edit As New cField("UserID_Edit")
	Public Date_Edit As New cField("Date_Edit")

	''' <summary>
	''' Holds the same objects as the named fields, in this order, so loops over Fields and access
	''' by name share one state.
	''' </summary>
	Public ReadOnly Fields As cField() = {LanguageID, Title, Details, Sort, Show, UserID_Add, Date_Add, UserID_Edit, Date_Edit}

	' Reset row, cell and view attributes
	Public Sub ResetAttrs()
		RowAttributes = ""
		For Each Fld As cField In Fields
			Fld.CellAttributes = ""
			Fld.ViewAttributes = ""
		Next
	End Sub
End Class
