<%@ Application Inherits="EAD_2.MvcApplication" Language="C#" %>
