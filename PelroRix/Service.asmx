<%@ WebService Language="C#" Class="PelroRix.FileUploader, PelroRix" %>
