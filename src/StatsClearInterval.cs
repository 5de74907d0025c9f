using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
/// <summary> This  method will clear the following stats interval for the specified dn.  Invoked on the managed object . 5min  15min  1h  1d  1w  1mo  1qtr  1year  The method returns identifyer of a task as invocation result: match it against returned item (of requests-outcome class ) to monitor outcome of operation. Note, the result is "yes" if the the method successfully executed. An error has happened if the returned value begins with "**ERROR**". </summary>
public class StatsClearInterval : ExternalMethod
{
    private  string              cookie;
    private  DnSet inDns;
    public StatsClearInterval()
    {
    }
    public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) 
    {
        // The error response still carries "yes" as its response; callers must check errorCode and
        // errorDescr to tell failure from success.
        return new StatsClearInterval(){errorCode = errorCode, errorDescr = errorDescr, response = @"yes"};
    }
     public string Cookie 
    {
        get
        {
            return cookie;
        }
        set
        {
            this.cookie = value;
        }
    }

     public DnSet InDns 
    {
        get
        {
            return inDns;
        }

        set
        {
            inDns = value;
         }
    }

    public override void  WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "statsClearInterval", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        w.WriteStartElement(localName);
        // A null cookie is left out of the output, not written as an empty attribute.
        if (this.cookie != null) {
              w.WriteAttributeString("cookie", this.cookie);
         }
        if(this.inDns != null)
        {
            // inDns is written as a nested element named "inDns" with the same option passed on.
            this.inDns.WriteXml(w, "inDns", option);
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        var isOpen = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
           
            switch (r.Name)
            {
                case "cookie":
                    this.cookie = r.Value;
                    break;
                case "errorCode":
                    this.errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "errorDescr":
                    this.errorDescr = r.Value;
                    break;
                case "invocationResult":
                    this.invocationResult = r.Value;
                    break;
                case "response":
                    this.response = r.Value;
                    break;
 
                default:
                    break;
            }
        }
        if (isOpen)
        {
            return;
        }
        var skipRead = false;
        // After Skip the reader already sits on the next node, so the loop must not call Read
        // again or it would pass over a sibling or the parent's end tag.
        while (skipRead || r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // The flag is cleared only after the end-element check, so an end tag reached by Skip
            // still ends the load.
            skipRead = false;
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            switch(r.Name)
            {
				default:
                    // Child elements are not loaded and their content is skipped whole.
                    r.Skip();
                    skipRead = true;
                    break;
            }
        }
    }
}
}
