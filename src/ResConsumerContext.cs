/*
 * Represents a read-only node that is filled from an XML element and can write itself back out,
 * with static metadata describing each of its attributes. LoadFromXml copies known attributes into
 * private fields and keeps unknown or failing ones in xtraProperty. It then creates one child per
 * nested element through ClassFactory and lets each child read its own subtree. WriteXml emits the
 * same attributes and hands the children to childWriteXml with the same option. On both paths, rn
 * can be derived from dn with the same regular expression.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
public class ResConsumerContext : ManagedObject
{
    public ResConsumerContext() {}
    /// <summary>
    /// The new object first records pMo as its parent, then pMo receives it through
    /// AddManagedObject.
    /// </summary>
    public ResConsumerContext(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public static string[] AccessPrivilege = {"admin"};

    #region Property metadata
    public static readonly AciPropertyMeta CtxMeta = new AciPropertyMeta("Ctx", "ctx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,512,null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CtxTypeMeta = new AciPropertyMeta("CtxType", "ctxType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,512,null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
    /// seconds. It also allows an optional three-digit fraction and an optional offset written only
    /// with '+'.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// This is the only writable property here. The pattern allows up to three comma-joined words
    /// from created, modified and deleted, such as "created,modified", and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    #endregion

    protected internal string ChildAction { get { return childAction; } }
    public string Ctx { get { return ctx; } }
    public string CtxType { get { return ctxType; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }

    private string childAction;
    private string ctx;
    private string ctxType;
    private string lcOwn;
    private string modTs;
    /// <summary>
    /// The four low bits are set; MarkDirty assigns this whole value to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    /// <summary>
    /// Bundles the class names, the admin privilege and all seven property metas above, listed in
    /// alphabetical order of property name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ResConsumerContext", "resConsumerContext", "resConsumer", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},  new string[] {"admin"}, new AciPropertyMeta[] {CtxMeta,CtxTypeMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta});

    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException when mo is not an AciBase.
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "resConsumerContext", option);
    }

    /// <summary>
    /// With Dirty on a clean object nothing is written, not even the children. Attributes are
    /// written only with All, so Dirty writes just the element and its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;


        w.WriteStartElement(localName);
        // An option that is neither All nor Dirty also enters here but matches no attribute test,
        // so the element gets no attributes.
        if (option != WriteXmlOption.Dirty)
        {
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctx", ctx);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctxType", ctxType);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            // When rn is empty but dn is set, rn is the text after the last '/' of dn. For example
            // "a/b/c" becomes "c"; a dn with no '/' is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

        }
        // Runs for every option that got past the first check, so children are written even when
        // this element carried no attributes.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute node
        // IsEmptyElement reports false.
        bool empty = r.IsEmptyElement;

        // The same handle is passed on to every child loaded below.
        SetHandle(Acihandle);

        // Load attributes
        while(r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "ctx":
                        ctx = r.Value;
                        break;
                    case "ctxType":
                        ctxType = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // Derives rn from dn only if the dn attribute was read earlier in this
                        // loop; otherwise the empty value is kept. Slashes inside square brackets
                        // are skipped, so "uni/ctx-[a/b]" gives "ctx-[a/b]".
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attribute names are kept with their text, under the key that
                        // Utils.FirstCharUpper builds from the name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Any exception from the switch ends up here, and the raw text is stored through
                // the indexer under the same key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no child nodes and no end tag to wait for.
        if (empty) return;

        // Child load
        while(r.Read())
        {
            // When the children read their subtrees in the same way as this method, the first
            // EndElement met here is this element's own closing tag.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // Text, whitespace and comments were skipped above, so r is on a child element start
            // whose name selects the class.
            AciBase child_mo = ClassFactory.CreateObject(r.Name);
            child.Add(child_mo);
            child_mo.LoadFromXml(r, Acihandle);
        }

    }

    public string MakePDn()
    {
        // Always returns the literal "None"; the format string has no placeholders.
        return String.Format("None");
    }
}
}
