// Stand-in for the vendor's web service that zentelix.mfc calls: an HttpListener on 127.0.0.1
// answering the SOAP calls the program makes. Payloads reach it as null (the program's keys are
// withheld), so it answers from its own state: the pending orders are the lines of the data file
// named on the command line (tab-separated fields: guid, card number, card password, recipient,
// address, phone, type, order date, ip address), read again on every call, each handed out once.
// Sign-in (V64), voucher activation (V85) and dealer removal (V97) are accepted; the SMS balance
// (V96) and the SMS submission (V72) are billing and answer unpaid (false).
// Usage: mono mfcservice.exe ORDERS_FILE [URL_PREFIX]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

class mfcservice
{
    // ForAccess.col_seprater and ForAccess.rd_seprater of the program
    const string col_seprater = "_$%_";
    const string rd_seprater = "_(&_";

    static readonly HashSet<string> handedOut = new HashSet<string>();

    static void Main(string[] args)
    {
        string ordersFile = args[0];
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(args.Length > 1 ? args[1] : "http://127.0.0.1:18087/");
        listener.Start();
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string method = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            method = method.Substring(method.LastIndexOf('/') + 1);
            string body = Answer(method, ordersFile);
            byte[] reply = Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                (body == null
                    ? "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>unknown method " + method + "</faultstring></soap:Fault>"
                    : "<" + method + "Response xmlns=\"http://tempuri.org/\">" + body + "</" + method + "Response>") +
                "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = body == null ? 500 : 200;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }

    static string Answer(string method, string ordersFile)
    {
        switch (method)
        {
            case "V64":
            case "V97":
                return Result(method, true);
            case "V72":
                return Result(method, false);
            case "V96":
                return Result(method, false) + "<retbyte />";
            case "V85":
                return Result(method, true) + "<ret />";
            case "V87":
                int count = Pending(ordersFile).Count;
                return Result(method, count > 0) + "<haveData>" + count + "</haveData>";
            case "V65":
                List<string[]> orders = Pending(ordersFile);
                foreach (string[] order in orders)
                    handedOut.Add(order[0]);
                string text = string.Join(rd_seprater, orders.Select(order => string.Join(col_seprater, order)));
                return Result(method, true) + "<retbyte>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "</retbyte>";
            default:
                return null;
        }
    }

    static string Result(string method, bool value)
    {
        return "<" + method + "Result>" + (value ? "true" : "false") + "</" + method + "Result>";
    }

    static List<string[]> Pending(string ordersFile)
    {
        return File.ReadAllLines(ordersFile, Encoding.UTF8)
            .Where(line => line.Trim() != "")
            .Select(line => line.Split('\t'))
            .Where(order => !handedOut.Contains(order[0]))
            .ToList();
    }
}
