<%@ Control Language="C#" Inherits="UserControls_MarketStatusUC" %>
<table>
    <tr id="tdNSEEQ" runat="server" style="display:none"><td>NSE EQ</td></tr>
    <tr id="tdNSEFAO" runat="server" style="display:none"><td>NSE F&amp;O</td></tr>
    <tr id="tdBSEEQ" runat="server" style="display:none"><td>BSE EQ</td></tr>
    <tr id="tdBSEEQSPO" runat="server" style="display:none"><td>BSE EQ SPOS</td></tr>
    <tr id="tdBSEEQPCA" runat="server" style="display:none"><td>BSE EQ PCA</td></tr>
    <tr id="tdBSEFAO" runat="server" style="display:none"><td>BSE F&amp;O</td></tr>
    <tr id="tdMCX" runat="server" style="display:none"><td>MCX</td></tr>
    <tr id="tdNCDEX" runat="server" style="display:none"><td>NCDEX</td></tr>
    <tr id="tdNSEL" runat="server" style="display:none"><td>NSEL</td></tr>
    <tr id="tdMCXSX" runat="server" style="display:none"><td>MCX-SX</td></tr>
    <tr id="tdNSX" runat="server" style="display:none"><td>NSX</td></tr>
    <tr id="tdMCXSXEQ" runat="server" style="display:none"><td>MCX-SX EQ</td></tr>
    <tr id="tdMCXSXEQSPOS" runat="server" style="display:none"><td>MCX-SX EQ SPOS</td></tr>
    <tr id="tdMCXSXFAO" runat="server" style="display:none"><td>MCX-SX F&amp;O</td></tr>
    <tr id="tdDSEEQ" runat="server" style="display:none"><td>DSE EQ</td></tr>
    <tr id="tdNMCE" runat="server" style="display:none"><td>NMCE</td></tr>
    <tr id="tdBFX" runat="server" style="display:none"><td>BFX</td></tr>
    <tr id="tdDGCX" runat="server" style="display:none"><td>DGCX</td></tr>
    <tr id="tdUCX" runat="server" style="display:none"><td>UCX</td></tr>
    <tr id="tdNSEOTS" runat="server" style="display:none"><td>NSE OTS</td></tr>
    <tr id="tdMSXFIM" runat="server" style="display:none"><td>MSX FIM</td></tr>
</table>
