<%@ Application Inherits="ModelBinding1.MvcApplication" %>
