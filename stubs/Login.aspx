<%-- Stand-in for the back office's sign-in: puts ?name= and ?right= (comma-separated pages) into the session. --%>
<%@ Page Language="C#" %>
<% Session["name"] = Request["name"]; Session["right"] = Request["right"]; %>signed in
