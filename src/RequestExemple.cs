/*
 * Builds a fixed set of sample web-service requests and exposes them through a public list sorted
 * by function name. Each sample pairs a function name with XML text in Header, Data, or both. All
 * the work happens in the constructor, which creates one Req per function, fills in its strings
 * and appends it. At the end it replaces the list with a sorted copy. Callers should read
 * RequestList after construction, and the order of the Add calls has no effect on the final order.
 */
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Webservice_Tools
{
    /// <summary>
    /// Has no behaviour beyond construction, so every new instance rebuilds the whole sample set
    /// from scratch.
    /// </summary>
    class RequestExemple
    {
        /// <summary>
        /// Starts empty and is filled by the constructor, then reassigned at its end, so the list
        /// callers see is a different List instance from the one created here.
        /// </summary>
        public List<Req> RequestList = new List<Req> {};
        
        public RequestExemple() // add Check Request and Exemple one by one.
        {
            // The local shares its type's name and is pointed at a fresh Req before each sample,
            // so every list entry is a separate object; reusing one instance would leave all
            // entries holding the last values set.
            Req Req = new Req();
            Req.Function = "WsGetLogin";
            // This sample fills only Header and leaves Data at whatever Req defaults to. Every
            // string here uses CRLF line breaks and declares Windows-1252 in its prolog, but the
            // encoding actually used when sending depends on the consuming code.
            Req.Header = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n"+
                        "<VFPData>\r\n"+
                        "  <chkmail>email@vendor.example</chkmail>\r\n"+
                        "  <pswd>123456</pswd>\r\n"+
                        "</VFPData>";
            RequestList.Add(Req);
            
            Req = new Req();
            Req.Function = "WsGetCustInfo";
            // The customer-info, delivery-address and contacts samples carry the same custid
            // inside xmlreturn; only the function name differs between them.
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n"+
                        "<VFPData>\r\n" +
                        " <xmlreturn>\r\n" +
                        "  <custid>C-WS00000001</custid>\r\n" +
                        " </xmlreturn>\r\n" +
                        "</VFPData>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetDeliveryAdress";
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        " <VFPData>\r\n" +
                        "  <xmlreturn>\r\n" +
                        "   <custid>C-WS00000001</custid>\r\n" +
                        "  </xmlreturn>\r\n" +
                        "</VFPData>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetContacts";
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n"+
                        " <VFPData>\r\n" +
                        "  <xmlreturn>\r\n" +
                        "   <custid>C-WS00000001</custid>\r\n" +
                        "  </xmlreturn>\r\n" +
                        "</VFPData>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetPasswordFromEmail";
            // Unlike the samples above it, this one identifies its target by an email element
            // rather than a custid.
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        " <VFPData>\r\n" +
                        "  <xmlreturn>\r\n" +
                        "   <email>email@vendor.example</email>\r\n" +
                        "  </xmlreturn>\r\n" +
                        "</VFPData>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetArtInfo";
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        " <VFPData>\r\n" +
                        "  <xmlreturn>\r\n" +
                        "   <artid>ARTID</artid>\r\n" +
                        "  </xmlreturn>\r\n" +
                        "</VFPData>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetStringQuery";
            // The SQL text travels as the content of the query element, and TOP 10 keeps the
            // sample result small.
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" + 
                        "<VFPData>\r\n"+ 
                        " <query>SELECT TOP 10 NAME1 FROM ART</query>\r\n"+ 
                        "</VFPData>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetPrice_Stock";
            // This is the first sample in the list to set both parts: Header names the customer,
            // and Data names the articles.
            Req.Header = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n"+
                        " <VFPData>\r\n" +
                        " <Customer>\r\n"+
                        "  <custid>C-0100000001</custid>\r\n"+
                        " </Customer>\r\n" +
                        "</VFPData>";
            // The root element of this Data is articles, not VFPData. The color and size elements
            // are sent empty, and two Warehouse entries are listed.
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n"+
                        " <articles>\r\n" +
                        "  <article>\r\n" +
                        "   <artid>ARTID</artid>\r\n" +
                        "   <color />\r\n" +
                        "   <size />\r\n" +
                        "  </article>\r\n" +
                        "  <warehouses>\r\n" +
                        "   <Warehouse>A</Warehouse>\r\n" +
                        "   <Warehouse>B</Warehouse>\r\n" +
                        "  </warehouses>\r\n" +
                        " </articles>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsArtGetArtidComp";
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n"+
                        "<VFPData>\r\n"+
                        " <artid>ARTID</artid>\r\n"+
                        "</VFPData>\r\n";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetPriceArray";
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        "<VFPData>\r\n" +
                        " <artid>TEST</artid>\r\n" +
                        " <custid>C-0100000001</custid>\r\n" +
                        "</VFPData>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsArtGetItems";
            // The sql element bundles a condition string with two numeric values, 0 and 1, as sent
            // to this function.
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        "<VFPData>\r\n" +
                        " <sql>\r\n" +
                        "     <pccond>WEB = .T.</pccond>\r\n" +
                        "     <pnfrom>0</pnfrom>\r\n" +
                        "     <pncount>1</pncount>\r\n" +
                        " </sql>\r\n" +
                        "</VFPData>\r\n";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsGetOrderStatus";
            // Uses Header only; the order is identified by a thirdid plus an order number inside
            // dochead.
            Req.Header = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n"+
                        "<order>\r\n" +
                        "   <dochead>\r\n" +
                        "       <thirdid>THIRDID</thirdid>\r\n" +
                        "       <number>30</number>\r\n" +
                        "   </dochead>\r\n" +
                        "</order>";
            RequestList.Add(Req);

            Req = new Req();
            Req.Function = "WsCheckOrder";
            // This Header is identical to the one in the WsPutOrder sample below.
            Req.Header = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        "<order>\r\n" +
                        "   <docdet>\r\n" +
                        "       <thirdid>WS00000002</thirdid>\r\n" +
                        "   </docdet>\r\n" +
                        "</order>";
            // Holds two order lines. Only the second carries a vatid, and it asks for quantity 2
            // at 578.50.
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        "<order>\r\n" +
                        " <docdet>\r\n" +
                        "     <artid>DELL1700</artid>\r\n" +
                        "     <artname>Dell 1700</artname>\r\n" +
                        "     <qty>1</qty>\r\n" +
                        "     <unitprice>561</unitprice>\r\n" +
                        " </docdet>\r\n" +
                        " <docdet>\r\n" +
                        "     <artid>HPLASERCOLOR3000</artid>\r\n" +
                        "     <artname>HP Color LaserJet 3000</artname>\r\n" +
                        "     <qty>2</qty>\r\n" +
                        "     <unitprice>578.50</unitprice>\r\n" +
                        "     <vatid>21</vatid>\r\n" +
                        " </docdet>\r\n" +
                        "</order>";
            RequestList.Add(Req);


            Req = new Req();
            Req.Function = "WsPutOrder";
            // Unlike the check sample above, this second line asks for quantity 1 at 578 rather
            // than quantity 2 at 578.50.
            Req.Header = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        "<order>\r\n" +
                        "   <docdet>\r\n" +
                        "       <thirdid>WS00000002</thirdid>\r\n" +
                        "   </docdet>\r\n" +
                        "</order>";
            Req.Data = "<?xml version=\"1.0\" encoding=\"Windows-1252\" standalone=\"yes\" ?>\r\n" +
                        "<order>\r\n" +
                        " <docdet>\r\n" +
                        "     <artid>DELL1700</artid>\r\n" +
                        "     <artname>Dell 1700</artname>\r\n" +
                        "     <qty>1</qty>\r\n" +
                        "     <unitprice>561</unitprice>\r\n" +
                        " </docdet>\r\n" +
                        " <docdet>\r\n" +
                        "     <artid>HPLASERCOLOR3000</artid>\r\n" +
                        "     <artname>HP Color LaserJet 3000</artname>\r\n" +
                        "     <qty>1</qty>\r\n" +
                        "     <unitprice>578</unitprice>\r\n" +
                        "     <vatid>21</vatid>\r\n" +
                        " </docdet>\r\n" +
                        "</order>";
            RequestList.Add(Req);

            // OrderBy is a stable sort, so entries with equal names would keep their Add order,
            // and it compares with the default culture-sensitive string comparer. For example,
            // WsArtGetArtidComp and WsArtGetItems sort ahead of WsCheckOrder, the WsGet entries
            // follow, and WsPutOrder ends the list.
            RequestList = RequestList.OrderBy(request => request.Function).ToList(); //sort by function
        }
    }
}
