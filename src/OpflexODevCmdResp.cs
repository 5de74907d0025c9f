/*
 * Models a command response record that is named by device, session and command numbers, and
 * converts it to and from XML. LoadFromXml copies the start tag's attributes into private fields
 * and puts unknown or unconvertible ones into xtraProperty. It then builds each nested element
 * through ClassFactory and loads it recursively into child. WriteXml writes the same fields back
 * as attributes and then hands the children to childWriteXml. MakeRn rebuilds the relative name
 * from the three naming numbers, and the static meta fields describe each property's type, access
 * and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    
    public class OpflexODevCmdResp : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that Meta is given below, so the two lists are kept
        /// identical.
        /// </summary>
        public static String[] AccessPrivilege = { "admin" };
        public OpflexODevCmdResp() :
            base()
        {
            
        }
        /// <summary>
        /// Links the objects both ways: the new object records pMo as its parent, then adds itself
        /// to pMo's collection. pMo must not be null, because calling AddManagedObject on it would
        /// throw.
        /// </summary>
        public OpflexODevCmdResp(ManagedObject pMo) :
            base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with the whole FLD_MASK0 constant instead of setting one bit, so
        /// every tracked field is flagged at once.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// CmdId, DevId and SessId have getters only; LoadFromXml fills them, and they are the
        /// three values MakeRn joins into the relative name.
        /// </summary>
        public uint CmdId
        {
            get
            {
                return cmdId;
            }
        }
        public uint DevId
        {
            get
            {
                return devId;
            }
        }
        /// <summary>
        /// Id is 64-bit, unlike the three 32-bit naming numbers, so LoadFromXml parses it with
        /// ToUInt64.
        /// </summary>
        public ulong Id
        {
            get
            {
                return id;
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
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string Resp
        {
            get
            {
                return resp;
            }
        }
        public uint SessId
        {
            get
            {
                return sessId;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Supplies the class's own element name, so callers only choose the option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexODevCmdResp", option);
        }
        /// <summary>
        /// Under WriteXmlOption.Dirty a clean object writes nothing. A dirty one writes the element
        /// with no attributes, because every attribute below is written only for
        /// WriteXmlOption.All, followed by its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty && !IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("cmdId", XmlConvert.ToString(cmdId));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("devId", XmlConvert.ToString(devId));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("resp", resp);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn was never set but dn is, the relative name is cut from dn. The pattern
                // matches the longest prefix that ends in a slash outside square brackets, so
                // "sys/odcresp-1-sess-2-cmd-3" gives "odcresp-1-sess-2-cmd-3", and "uni/tn-[a/b]"
                // gives "tn-[a/b]" because its inner slash is kept.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)
                                  && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sessId", XmlConvert.ToString(sessId));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", status);
            }
            // Children come after every attribute, because an XmlWriter cannot add attributes to
            // an element once its content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// r must be on the element's start tag. For a non-empty element the method returns with r
        /// on the first end tag it reaches at this level.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute walk, because once r moves onto an attribute node
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string attrName = r.Name;
                    if ((attrName == "childAction"))
                    {
                        childAction = r.Value;
                    }
                    else
                    {
                        // A non-numeric value, or one outside 0 to 4294967295, makes ToUInt32
                        // throw, which sends the attribute to the catch below.
                        if ((attrName == "cmdId"))
                        {
                            cmdId = XmlConvert.ToUInt32(r.Value);
                        }
                        else
                        {
                            if ((attrName == "devId"))
                            {
                                devId = XmlConvert.ToUInt32(r.Value);
                            }
                            else
                            {
                                if ((attrName == "dn"))
                                {
                                    dn = r.Value;
                                }
                                else
                                {
                                    if ((attrName == "id"))
                                    {
                                        // ToUInt64 fails the same way for a non-numeric or
                                        // negative value, and the text then goes to xtraProperty.
                                        id = XmlConvert.ToUInt64(r.Value);
                                    }
                                    else
                                    {
                                        if ((attrName == "lcOwn"))
                                        {
                                            lcOwn = r.Value;
                                        }
                                        else
                                        {
                                            if ((attrName == "modTs"))
                                            {
                                                modTs = r.Value;
                                            }
                                            else
                                            {
                                                if ((attrName == "name"))
                                                {
                                                    name = r.Value;
                                                }
                                                else
                                                {
                                                    if ((attrName == "resp"))
                                                    {
                                                        resp = r.Value;
                                                    }
                                                    else
                                                    {
                                                        if ((attrName == "rn"))
                                                        {
                                                            // Depends on attribute order: dn is used only if its
                                                            // attribute was read earlier. Otherwise an empty rn
                                                            // value is stored as it is.
                                                            rn = ((string.IsNullOrEmpty(r.Value)
                                                                      && !string.IsNullOrEmpty(dn))
                                                                      ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                                                        }
                                                        else
                                                        {
                                                            if ((attrName == "sessId"))
                                                            {
                                                                sessId = XmlConvert.ToUInt32(r.Value);
                                                            }
                                                            else
                                                            {
                                                                if ((attrName == "status"))
                                                                {
                                                                    status = r.Value;
                                                                }
                                                                else
                                                                {
                                                                    // Any attribute not named above goes into
                                                                    // xtraProperty under a key made by
                                                                    // Utils.FirstCharUpper, instead of being dropped.
                                                                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert is kept as text and is not lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would consume nodes that belong to
            // the parent.
            if (empty)
            {
                return;
            }
            // Text, comments and whitespace are skipped. Each nested element becomes an object
            // chosen by its tag name, is added to child before it loads, and then loads itself
            // with the same handle.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                AciBase acb = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Joins the naming properties in the same order as the Meta template; devId 1, sessId 2
        /// and cmdId 3 give "odcresp-1-sess-2-cmd-3".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("odcresp-{0}-sess-{1}-cmd-{2}", devId.ToString(), sessId.ToString(), cmdId.ToString());
        }
        /// <summary>
        /// The parent name is the fixed string "sys" and does not depend on any field.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("sys");
        }
        /// <summary>
        /// Naming access is used here and for DevIdMeta and SessIdMeta, the three properties that
        /// fill the placeholders in Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta CmdIdMeta = new AciPropertyMeta(
                "CmdId", "cmdId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DevIdMeta = new AciPropertyMeta(
                    "DevId", "devId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
                  "Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The string array lists the named values declared for lcOwn.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern requires year-month-day, a T, then hour:minute:second, with an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                   "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows at most 16 characters, drawn from letters, digits, hyphen, dot, colon
        /// and underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                 "Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RespMeta = new AciPropertyMeta(
                   "Resp", "resp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                    "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta SessIdMeta = new AciPropertyMeta(
                "SessId", "sessId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words, each one of created, modified or
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                     "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Ties the type together: its names, the rn template that MakeRn follows, output-only
        /// access, the admin privilege and all eleven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                     "OpflexODevCmdResp", "opflexODevCmdResp", "odcresp-{devId}-sess-{sessId}-cmd-{cmdId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"}, new AciPropertyMeta[] { CmdIdMeta, DevIdMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RespMeta, RnMeta, SessIdMeta, StatusMeta});
        private string childAction;
        private uint cmdId;
        private uint devId;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        private string resp;
        private uint sessId;
        private const uint FLD_MASK0 = 15;
        static private Dictionary<string, int> keyMap;
    }
}
