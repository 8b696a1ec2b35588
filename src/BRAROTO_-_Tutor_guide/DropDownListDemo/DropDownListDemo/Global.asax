<%@ Application Inherits="DropDownListDemo.MvcApplication" Language="C#" %>
