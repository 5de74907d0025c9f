/*
 * Represents a request to run a debug directive against a target dn, written as an fsmDebugAction
 * element. Callers set Cookie, Dn and InDirective, and WriteXml emits only the non-null ones.
 * LoadFromXml reads a reply, taking cookie and dn plus the error and result fields held by the
 * base class, and skips any child elements. ErrorResponse builds a new instance that carries an
 * error code and text.
 */
namespace Calranex.Aci {
using System.Xml;
using System.ComponentModel.DataAnnotations;

public class FsmDebugAction : ExternalMethod {
    private string cookie;
    private string dn;
    private string inDirective;

    public FsmDebugAction() {
    }

    /// <summary>
    /// Setting response to "yes" marks the new object as a reply, and the caller's instance is left
    /// unchanged.
    /// </summary>
    public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
        return new FsmDebugAction() {
            errorCode = errorCode, errorDescr = errorDescr, response = "yes"};
    }

    ///<summary>
    /// Read:<br/>
    /// null<br/>
    /// Write:<br/>
    ///cookie timeout<br/>
    ///</summary>
    public string Cookie {
        get {
            return cookie; 
        }
        set {
            cookie = value; 
        }
    }

    ///<summary>
    /// Read:<br/>
    /// null<br/>
    /// Write:<br/>
    ///The dn targeted by the method<br/>
    ///</summary>
    public string Dn {
        get {
            return dn; 
        }
        set {
            dn = value; 
        }
    }

    ///<summary>
    /// Read:<br/>
    /// null<br/>
    /// Write:<br/>
    ///fsm directive to be runned<br/>
    /// cancel<br/>
    /// clear<br/>
    /// freeze-on-retry<br/>
    /// no-rewind-on-fail<br/>
    /// restart<br/>
    ///</summary>
    [ RegularExpression("^(cancel|clear|freeze-on-retry|no-rewind-on-fail|restart)$") ]
    public string InDirective {
        get {
            return inDirective; 
        }
        set {
            // Null clears the directive without validation. Any other value must match one of the
            // five directives in the attribute above, or ValidateProperty throws a
            // ValidationException and the field keeps its old value, so "stop" is rejected.
            if( value != null ) Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InDirective"});
            inDirective = value; 
        }
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fsmDebugAction", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        w.WriteStartElement(localName);
        // Unset values are left out rather than written as empty attributes.
        if( cookie != null ) w.WriteAttributeString("cookie", cookie);
        if( dn != null ) w.WriteAttributeString("dn", dn);
        if( inDirective != null ) w.WriteAttributeString("inDirective", inDirective);
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        bool isLocalEmpty = false;
        bool isEmpty = r.IsEmptyElement; // to check for cases like <tag ...  .../>
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            switch (r.Name) {
            case "cookie":
                this.cookie = r.Value;
                break;
            case "dn":
                this.dn = r.Value;
                break;
            case "errorCode":
                this.errorCode = XmlConvert.ToUInt32(r.Value);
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

        // A self-closing element has no content or end tag, so reading on would consume the nodes
        // that follow it.
        if (isEmpty) return;

        isLocalEmpty = false;
        while (isLocalEmpty || r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) break;
            isLocalEmpty = false;
            if (r.NodeType != XmlNodeType.Element) continue;
            switch (r.Name) {

            // Skip leaves the reader on the node after the skipped element, so isLocalEmpty makes
            // the next loop test bypass r.Read(). Without it, that node, possibly the closing
            // EndElement, would be passed over.
            default: r.Skip(); isLocalEmpty = true; continue; // just read and ignore
            }
        }
    }



}


}
