/*
 * Holds one read-only object that is filled from an XML element and written back to XML, and is
 * named by four numeric keys. LoadFromXml copies known attributes into fields and parks unknown or
 * unparsable ones in xtraProperty, then builds child objects through ClassFactory and loads each
 * one recursively. WriteXml emits the same attributes and then hands the children to
 * childWriteXml. MakeRn joins svc, shard, systemId and systemType into the relative name. The
 * static AciPropertyMeta fields, gathered into Meta, describe each property's type, access kind
 * and allowed values.
 */
using System;
                                using System.Collections.Generic;
                                using System.Text.RegularExpressions;
                                using System.Xml;

                                namespace Calranex.Aci
{
        using System.ComponentModel;
	public class FrmwrkCtrlrDeliveryDest: ManagedObject
	{
                /// <summary>
                /// Leaves every field at its default (strings null, numbers zero), so MakeRn on a
                /// fresh instance returns "cdest-0-0-0-0" until LoadFromXml sets the naming values.
                /// </summary>
                public FrmwrkCtrlrDeliveryDest() { }

                /// <summary>
                /// Sets the parent link on this object before asking pMo to add it, so the link is
                /// already in place when the parent takes it in. A null pMo fails, at the latest,
                /// on the AddManagedObject call.
                /// </summary>
                public FrmwrkCtrlrDeliveryDest(ManagedObject pMo)
                { // for API binding
                        this.SetParentManagedObject(pMo);
                        pMo.AddManagedObject(this);
                }

                /// <summary>
                /// Replaces dirtyMask0 with the whole FLD_MASK0 value rather than OR-ing bits into
                /// it, so any mask set earlier is overwritten, not merged.
                /// </summary>
                public override void MarkDirty()
                {
                        dirtyMask0 = FLD_MASK0;
                }

                /// <summary>
                /// The getters only expose fields, and in this class those fields are assigned
                /// solely by LoadFromXml. They therefore hold whatever the last loaded element
                /// carried, or their defaults.
                /// </summary>
                protected internal string ChildAction { get { return this.childAction;  } }
                public string LcOwn { get { return this.lcOwn;  } }
                public string ModTs { get { return this.modTs;  } }
                /// <summary>
                /// Shard and SystemType are bytes and Svc and SystemId are uints, so their XML text
                /// must fit 0–255 and 0–4294967295 respectively. Otherwise LoadFromXml keeps the
                /// text in xtraProperty and the field is left unchanged.
                /// </summary>
                public byte Shard { get { return this.shard;  } }
                public uint Svc { get { return this.svc;  } }
                public uint SystemId { get { return this.systemId;  } }
                public byte SystemType { get { return this.systemType;  } }
                /// <summary>
                /// The cast throws InvalidCastException when mo is not an AciBase. LoadFromXml
                /// appends to this same child list.
                /// </summary>
                public void AddChild(ManagedObject mo)
                {
                        child.Add((AciBase)mo);
                }




#region //===== PROPERTIES =====//

                                                public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
                {
                                                        // Uses the fixed element name
                                                        // frmwrkCtrlrDeliveryDest; the other overload lets a
                                                        // caller choose the name.
                                                        WriteXml(w, "frmwrkCtrlrDeliveryDest", option);
                }
                 
                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
                {
                        // With the Dirty option, an object whose IsDirty() is false writes nothing
                        // at all, not even an empty element.
                        if (option == WriteXmlOption.Dirty && !IsDirty())
                        {
                                return;
                        }
                        w.WriteStartElement(localName);
                        // Every attribute is guarded by option == All. Under Dirty, or any other
                        // option, the element is written with no attributes and holds only what
                        // childWriteXml adds.
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("childAction", childAction);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("dn", dn);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("lcOwn", lcOwn);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("modTs", modTs);
                        }
                        // When rn is empty but dn is set, rn is taken from dn. The
                        // balanced-bracket pattern strips everything up to and including the last
                        // slash outside square brackets, so "uni/x/cdest-1-2-3-4" gives
                        // "cdest-1-2-3-4", and a slash inside [...] stays part of the last
                        // segment.
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("shard", XmlConvert.ToString(shard));
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("status", status);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("svc", XmlConvert.ToString(svc));
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("systemId", XmlConvert.ToString(systemId));
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("systemType", XmlConvert.ToString(systemType));
                        }
                        // Children are written only after all attributes because XmlWriter rejects
                        // an attribute once element content has started. The option is passed on
                        // unchanged.
                        childWriteXml(w,option);
                        w.WriteEndElement();
                }

                /// <summary>
                /// Reads the element the reader is positioned on: its attributes first, then,
                /// unless the element is empty, each child element until an end tag is reached. An
                /// empty element leaves the reader on its last attribute, or on the element itself
                /// if it has none.
                /// </summary>
                public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
                {
                        // IsEmptyElement must be read before MoveToNextAttribute, because on an
                        // attribute node it is false. Without this, an empty element would send
                        // the loop below reading on into the nodes after it.
                        bool isEmpty = r.IsEmptyElement;
                        SetHandle(Acihandle);
                        while (r.MoveToNextAttribute())
                        {
                                try
                                {
                                        switch (r.Name)
                                        {
                                                case "childAction": childAction = r.Value; break;
                                                case "dn": dn = r.Value; break;
                                                case "lcOwn": lcOwn = r.Value; break;
                                                case "modTs": modTs = r.Value; break;
                                                // Derives rn from dn only if dn was already read, so
                                                // the result depends on dn preceding rn in the
                                                // element; WriteXml emits them in that order. If rn
                                                // is empty and dn has not been seen yet, rn stays
                                                // empty.
                                                case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                                                // XmlConvert.ToByte throws on text that is not an
                                                // integer in 0–255, such as "300". The catch then
                                                // stores the raw text in xtraProperty and shard
                                                // keeps its previous value.
                                                case "shard": shard = XmlConvert.ToByte(r.Value); break;
                                                case "status": status = r.Value; break;
                                                case "svc": svc = XmlConvert.ToUInt32(r.Value); break;
                                                case "systemId": systemId = XmlConvert.ToUInt32(r.Value); break;
                                                case "systemType": systemType = XmlConvert.ToByte(r.Value); break;
                                                // Unrecognised attributes are stored under their
                                                // name with the first character upper-cased by
                                                // Utils.FirstCharUpper.
                                                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                                        }
                                }
                                catch
                                {
                                        // Any exception from the switch lands here. Indexer
                                        // assignment overwrites an existing key, so it also stores
                                        // the value when the Add in the default case throws.
                                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                }
                        }
                        // An empty element has no children and no end tag to read, so the method
                        // stops here.
                        if (isEmpty)
                        {
                                return;
                        }
                        // Text, comments and other nodes that are neither elements nor end tags
                        // are passed over.
                        while (r.Read())
                        {
                                // Returns on the first end tag reached here. That tag is this
                                // element's own only if each child's LoadFromXml leaves the reader
                                // on the child's end tag, as this method does.
                                if (r.NodeType == XmlNodeType.EndElement)
                                {
                                        return;
                                }
                                if (r.NodeType == XmlNodeType.Element)
                                {
                                        // The child is added to the list before it loads, so it
                                        // stays there even if its own LoadFromXml throws. The same
                                        // handle is passed down to it.
                                        AciBase v = ClassFactory.CreateObject(r.Name);
                                        child.Add(v);
                                        v.LoadFromXml(r, Acihandle);
                                }
                        }
                }

                public override string MakeRn()
                {
                        // Joins the four naming values in the order of Meta's template
                        // cdest-{svc}-{shard}-{systemId}-{systemType}; for example, svc 5, shard
                        // 1, systemId 10 and systemType 2 give "cdest-5-1-10-2".
                        return string.Format("cdest-{0}-{1}-{2}-{3}", svc.ToString(), shard.ToString(), systemId.ToString(), systemType.ToString());
                }

                public string MakePDn()
                {
                        // Returns the literal text "None", since the format string has no
                        // placeholders.
                        return string.Format("None");
                }

                /// <summary>
                /// Lists the same single privilege, admin, that Meta is given.
                /// </summary>
                public static string[] AccessPrivilege = { "admin" };
                /// <summary>
                /// Each property meta passes the C# name, the XML attribute name, the field type,
                /// the version, the access kind, two further values (0 and 256 here, null for most
                /// other entries), an optional regex, a list of named values and the range string
                /// 0-4294967295.
                /// </summary>
                public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                "dn",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 0,
                                             256,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Lists six named values for lcOwn, from defaultValue to resolveOnBehalf, and no
                /// pattern.
                /// </summary>
                public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                "lcOwn",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// The pattern describes a timestamp of the form yyyy-mm-ddThh:mm:ss, with month
                /// 01–12, day 00–31 and hour 00–23, followed by an optional three-digit fraction
                /// and an optional +hh:mm offset. defaultValue and never are listed as named
                /// values.
                /// </summary>
                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                "modTs",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                "rn",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 0,
                                             256,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Shard, Svc, SystemId and SystemType are the only properties marked Naming, and
                /// they are exactly the four values MakeRn puts into the rn.
                /// </summary>
                public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard",
                                "shard",
                                typeof(byte),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.Naming,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// The status pattern allows up to three of created, modified and deleted joined by
                /// commas, such as "created,modified", and also matches an empty string. Status is
                /// the only ReadWrite property here.
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                "status",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadWrite,
                                 null,
                                             null,
@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc",
                                "svc",
                                typeof(uint),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.Naming,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId",
                                "systemId",
                                typeof(uint),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.Naming,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType",
                                "systemType",
                                typeof(byte),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.Naming,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});


                /// <summary>
                /// MarkDirty copies this value into dirtyMask0.
                /// </summary>
                private const uint FLD_MASK0  = 15U;
#endregion
                private static Dictionary<string, int> propertyIndex;

                /// <summary>
                /// Backing fields for the getters above; dn, rn and status are not declared in this
                /// class and come from a base type.
                /// </summary>
                private string childAction;
                private string lcOwn;
                private string modTs;
                private byte shard;
                private uint svc;
                private uint systemId;
                private byte systemType;
                /// <summary>
                /// Declared after all the property metas because static fields are initialised in
                /// textual order; placed above them, the array would capture nulls. The rn template
                /// matches MakeRn. The property list has nine entries and leaves out childAction,
                /// although WriteXml emits it.
                /// </summary>
                public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkCtrlrDeliveryDest",
                                        "frmwrkCtrlrDeliveryDest",
"cdest-{svc}-{shard}-{systemId}-{systemType}",
                                        _VersionMeta.Version102j,
                                        AciMoMeta.AccessType.OutputOnly,
new string[] { "FaultInst", }, new string[] { "admin", }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta, SvcMeta, SystemIdMeta, SystemTypeMeta });

        }
}
