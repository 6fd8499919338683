Imports System
Imports System.Web

' Shared helpers of the pages
Public Module ew

	' HTML-encode any value as text
	Public Function ew_HtmlEncode(ByVal Value As Object) As String
		Return HttpUtility.HtmlEncode(Convert.ToString(Value))
	End Function

	' Caption made safe for a button's value attribute
	Public Function ew_BtnCaption(ByVal Caption As String) As String
		Return HttpUtility.HtmlAttributeEncode(Caption)
	End Function
End Module

' Phrases of the pages
Public Class Language

	Public Shared Function Phrase(ByVal Id As String) As String
		Select Case Id
			Case "Delete", "DeleteBtn" : Return "Delete"
			Case "TblTypeTABLE" : Return "Table: "
			Case "GoBack" : Return "Go Back"
		End Select
		Return Id
	End Function
End Class

' Field of a table object
Public Class cField
	Public FldName As String
	Public FldCaption As String
	Public CurrentValue As Object
	Public ListViewValue As String = ""
	Public CellAttributes As String = ""
	Public ViewAttributes As String = ""

	Public Sub New(ByVal Name As String)
		FldName = Name
		FldCaption = Name
	End Sub
End Class
