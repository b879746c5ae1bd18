<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="MarketStatus" Src="~/UserControls/marketstatusuc.ascx" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        MarketStatus.SetAllowedMarket();
    }
</script>
<html>
<body>
    <form runat="server">
        <uc:MarketStatus ID="MarketStatus" runat="server" />
    </form>
</body>
</html>
