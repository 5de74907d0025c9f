/*
 * Holds one object whose naming value is eppDn, read from XML as read-only strings and written
 * back under the tag infraUsedByEpP. LoadFromXml fills the fields from attributes, sends unknown
 * ones to xtraProperty and loads nested elements as children. WriteXml emits the same attributes,
 * then the children. Unlike the other fields, eppDn can also be set through the two-argument
 * constructor, and it is the value MakeRn wraps in square brackets to form the rn.
 */
namespace Calranex.Aci
{
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Text.RegularExpressions;

#pragma warning disable 162, 219, 414

    public class InfraUsedByEpP : ManagedObject
    {
        // private fields
        private string childAction;
        /// <summary>
        /// eppDn is the only field a caller can set outside LoadFromXml, through the constructor
        /// that takes it.
        /// </summary>
        private string eppDn;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// MarkDirty copies these four low bits into dirtyMask0, overwriting whatever it held.
        /// </summary>
        const uint FLD_MASK0  = 0x0f;
        static Dictionary<string, int> propertyIndex;

        // constructors
        public InfraUsedByEpP()
            : base()
        {
        }

        public InfraUsedByEpP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with pMo before eppDn is assigned, so while AddManagedObject runs this
        /// object's eppDn is still null.
        /// </summary>
        public InfraUsedByEpP(ManagedObject pMo, string eppDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.eppDn = eppDn;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // access
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string EppDn
        {
            get
            {
                return eppDn;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        // methods
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException unless mo is an AciBase; this only appends to
            // child and sets no parent link here.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraUsedByEpP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, not even its element or
            // children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Each attribute below is written only when option converts to zero; any nonzero
            // option leaves the element without its own attributes while children still receive
            // that option.
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("childAction", childAction);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("dn", dn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("eppDn", eppDn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("lcOwn", lcOwn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("modTs", modTs);
            // A blank rn is taken from dn up to its last slash outside brackets: dn
            // uni/x/eppusage-[uni/a/b] gives eppusage-[uni/a/b], because slashes inside the
            // brackets are passed over while d is nonzero.
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because on an attribute the reader no longer
            // reports whether the element is empty.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "eppDn":
                            this.eppDn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Rebuilt from dn only when dn was read earlier, so it depends on dn
                            // coming before rn in the attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from handling an attribute lands here, and the value is stored
                    // by indexer, replacing any entry with that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;
            // Non-element nodes are skipped; each element is created by tag name through
            // ClassFactory, added to child, and then loaded with the same reader and handle.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        // static and instance md
        public static string[] AccessPrivilege =  new string[] {
            "admin" };
        public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta(
            "Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min*/, 256 /*max*/, null,
            new string[] {  }, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The naming property, with bounds 0 and 256; MakeRn puts its value between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta EppDnMeta =  new AciPropertyMeta(
            "EppDn", "eppDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0 /*min*/, 256 /*max*/, null,
            new string[] {  }, new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta LcOwnMeta =  new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta(
            "ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta(
            "Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min*/, 256 /*max*/, null,
            new string[] {  }, new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta(
            "Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Gives the rn format eppusage-{[EppDn]}, an empty class-name list and only the admin
        /// privilege, plus the six property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraUsedByEpP", "infraUsedByEpP", "eppusage-{[EppDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {
            "admin" }, new AciPropertyMeta[] {DnMeta,EppDnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta});
        // rn format builder
        public override string MakeRn()
        {
            // With eppDn uni/a this returns eppusage-[uni/a]; because eppDn is itself a dn, the
            // brackets let the slash-stripping pattern keep it whole.
            return string.Format("eppusage-[{0}]",this.eppDn);
        }

	public string MakePDn()
	{
        // Returns the fixed text None.
        return string.Format("None");
	}

    }

#pragma warning restore 162, 219, 414
}
