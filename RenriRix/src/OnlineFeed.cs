/*
 * Single instance of a Z4B feed that downloads an XML document asynchronously with WebClient from
 * MA.eei.g2A.BhB and turns each selected node into an fh record. A parsed list is stored in v8A
 * and announced through RZB. The timer fuA is re-armed after each attempt: a retry interval after
 * a failed download, and RefreshInterval after a download that was parsed. CC and NB set the bqt
 * flag, and the completion handler checks it to ignore or drop results that arrive after NB.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Xml;

internal class OnlineFeed : Z4B
{
    #region Fields

    private static OnlineFeed instance;
    public static readonly string FeedName = Module.sn<string>(3143437970u);
    /// <summary>
    /// Timer interval set after every download that completed without error.
    /// </summary>
    private static readonly int RefreshInterval = Module.sv<int>(2984835891u);

    #endregion
    #region Properties

    public static OnlineFeed Instance
    {
        get
        {
            return instance ?? (instance = new OnlineFeed());
        }
    }

    #endregion
    #region Constructor

    private OnlineFeed()
    {
        // Calls the base class's pu when the single instance is first created.
        pu();
    }

    #endregion
    #region Methods

    /// <summary>
    /// Sets the flags, then starts a download at once instead of waiting for the timer.
    /// </summary>
    public override void CC()
    {
        Lu = Module.sv<int>(3842921987u) != 0;
        bqt = Module.sn<int>(1844282208u) != 0;
        Download();
    }

    /// <summary>
    /// Disables the timer and drops the current list; because bqt is assigned here, a download
    /// still in progress is ignored when it completes.
    /// </summary>
    public override void NB()
    {
        bqt = Module.sy<int>(801078795u) != 0;
        v8A = null;
        fuA.Enabled = Module.sv<int>(2523075529u) != 0;
        Lu = Module.sy<int>(3467359521u) != 0;
    }

    /// <summary>
    /// Only errors raised while starting the request, such as a malformed URI, are caught here;
    /// network errors arrive in OnDownloadCompleted through e.Error.
    /// </summary>
    protected override void Download()
    {
        VB.Debug(Module.sy<string>(4108941107u));
        try
        {
            WebClient webClient = new WebClient();
            webClient.DownloadStringCompleted += OnDownloadCompleted;
            webClient.DownloadStringAsync(new Uri(MA.eei.g2A.BhB));
        }
        catch (Exception ex)
        {
            VB.Error(ex, Module.ta<string>(569178040u));
        }
    }

    private void OnDownloadCompleted(object sender,
        DownloadStringCompletedEventArgs e)
    {
        // A download that finishes after NB has set bqt is ignored and does not re-arm the timer.
        if (bqt) return;
        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
            {
                VB.Debug(e.Error, Module.ta<string>(457884416u));
            }
            else
            {
                VB.Debug(Module.ta<string>(3370511729u));
            }
            // Failure and cancellation both retry on a separate interval, and v8A is not changed.
            fuA.Interval = Module.td<double>(2244328373u);
            fuA.Enabled = Module.sy<int>(801078795u) != 0;
        }
        else
        {
            try
            {
                List<fh> list = new List<fh>();
                using (StringReader stringReader = new StringReader(e.Result))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities that the
                    // downloaded text refers to.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(stringReader);
                    XmlNodeList nodeList =
                        xmlDocument.SelectNodes(
                            Module.sv<string>(1746138470u));
                    foreach (XmlNode xmlNode in nodeList)
                    {
                        // Each node is parsed inside its own try, so a node with a missing
                        // attribute or element is logged with its inner XML and skipped while the
                        // rest are still parsed.
                        try
                        {
                            fh info = new fh
                            {
                                ehj = fh.dDb.jcc,
                                NZA = xmlNode.Attributes[Module.sy<string>(1543211634u)]
                                          .InnerText ==
                                      Module.sy<string>(4039699547u),
                                mg = int.Parse(
                                    xmlNode.Attributes[Module.sv<string>(1747353205u)]
                                        .InnerText),
                                ehi = xmlNode
                                    .SelectSingleNode(Module.sv<string>(1416784223u))
                                    .InnerText,
                                bnc = xmlNode.SelectSingleNode(
                                               Module.sy<string>(908079801u))
                                           .InnerText,
                                ehh = xmlNode.SelectSingleNode(
                                               Module.ta<string>(3323695234u))
                                           .InnerText
                            };
                            XmlNodeList
                                xmlNodeList =
                                    xmlNode.SelectNodes(
                                        Module.td<string>(3232002230u));
                            // Only the first child whose type attribute matches is used, and the
                            // loop breaks after it.
                            foreach (XmlNode xmlNode2 in xmlNodeList)
                            {
                                if (xmlNode2.Attributes[Module.td<string>(4115191098u)].InnerText ==
                                    Module.ta<string>(3351518640u))
                                {
                                    string innerText =
                                        xmlNode2.InnerText;
                                    // The divisor is a double, so the quotient keeps its fraction
                                    // instead of truncating; text equal to the marker leaves CQ
                                    // unset.
                                    if (innerText !=
                                        Module.td<string>(1556357277u))
                                        info.CQ = int.Parse(innerText) /
                                                      Module.sy<double>(1562735955u);
                                    string innerText2 =
                                        xmlNode2.Attributes[Module.sy<string>(1882797260u)].InnerText;
                                    // When the attribute equals the marker, EMB keeps its default
                                    // value.
                                    if (innerText2 ==
                                        Module.sy<string>(2348136280u))
                                        break;
                                    info.EMB = innerText2;
                                    break;
                                }
                            }
                            XmlNode xmlNode3 =
                                xmlNode.SelectSingleNode(Module.sv<string>(1082571036u));
                            // Numbers are parsed with the culture in MA.ft.APc, so the decimal
                            // separator in the feed must match that culture.
                            info.qt =
                                double.Parse(
                                    xmlNode3.Attributes[Module.sv<string>(4056477139u)].InnerText,
                                    MA.ft.APc);
                            info.Snb =
                                double.Parse(
                                    xmlNode3.Attributes[Module.sv<string>(422647807u)].InnerText,
                                    MA.ft.APc);
                            info.uS =
                                double.Parse(
                                    xmlNode3.Attributes[Module.td<string>(431214321u)].InnerText,
                                    MA.ft.APc);
                            info.Kb =
                                double.Parse(
                                    xmlNode3.Attributes[Module.ta<string>(4211040597u)].InnerText,
                                    MA.ft.APc);
                            info.DH =
                                double.Parse(
                                    xmlNode3.Attributes[Module.sy<string>(465884434u)].InnerText,
                                    MA.ft.APc);
                            // X is taken from Kb and Y from DH, both narrowed to float.
                            info.ysb = new PointF(
                                (float)info.Kb,
                                (float)info.DH);
                            XmlNode xmlNode4 =
                                xmlNode.SelectSingleNode(Module.sy<string>(2855456231u));
                            if (xmlNode4.Attributes[Module.sv<string>(1151971993u)] != null)
                            {
                                info.O3 = xmlNode4.Attributes[Module.td<string>(3478085979u)].InnerText;
                            }
                            if (xmlNode4.Attributes[Module.sn<string>(914461438u)]
                                    != null)
                            {
                                info.ehl = xmlNode4.Attributes[Module.sn<string>(914461438u)]
                                               .InnerText;
                            }
                            XmlNode xmlNode5 =
                                xmlNode4.SelectSingleNode(Module.ta<string>(1437530314u));
                            // The optional child elements are copied only when present and leave
                            // the fields unset otherwise.
                            if (xmlNode5 != null)
                            {
                                info.apD = xmlNode5.InnerText;
                            }
                            XmlNode xmlNode6 =
                                xmlNode4.SelectSingleNode(
                                    Module.td<string>(3903481271u));
                            if (xmlNode6 != null)
                            {
                                info.d0D = xmlNode6.InnerText;
                            }
                            info.ehg = fh.bF.F2B;
                            list.Add(info);
                        }
                        catch (Exception ex)
                        {
                            VB.Debug(ex, Module.sn<string>(1264235093u) +
                                         xmlNode.InnerXml);
                        }
                    }
                }
                // Reached only when the whole document loaded; the list may be shorter than the
                // node count because skipped nodes are left out.
                v8A = list;
                RZB(fh.bF.f4);
            }
            catch (XmlException ex)
            {
                // A document that does not parse leaves v8A with its earlier value, and the timer
                // is still re-armed below.
                VB.Info(ex, Module.ta<string>(327597703u));
            }
            catch (Exception ex)
            {
                VB.Error(ex, Module.sy<string>(3153060926u));
            }
            // If NB set bqt while parsing, the new list is dropped and the timer stays off.
            if (bqt)
            {
                v8A = null;
                return;
            }
            fuA.Interval = RefreshInterval;
            fuA.Enabled = Module.sy<int>(801078795u) != 0;
        }
    }

    #endregion
}
