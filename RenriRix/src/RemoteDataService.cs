/*
 * Fetches a page of links, picks one at random and reads semicolon-separated records from it into
 * yac, then re-arms wUA. Both downloads are asynchronous WebClient calls, and their completion
 * handlers continue the chain: link list, then DownloadRandomRecords, then OnRecordsDownloaded.
 * LoadSettings clears the bun flag and ResetState sets it, and each handler checks it to drop late
 * results. Download failures and an empty link list re-arm wUA with their own intervals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Globalization;
using System.Diagnostics;
using NLog;
using CsvHelper;
using CsvHelper.Configuration;
using System.Drawing;



class RemoteDataService : Vub
{
	private static RemoteDataService instance;

	private volatile List<string> linkUrls;

	/// <summary>
	/// Created on first read; the constructor hooks ClearLinks to rA.gvb.BsA at that moment.
	/// </summary>
	public static RemoteDataService Instance
	{
			get
			{
					if (instance == null)
					{
							instance = new RemoteDataService();
					}
					return instance;
			}
	}

	/// <summary>
	/// Milliseconds between successful refreshes: 240000 ms is four minutes.
	/// </summary>
	private readonly int refreshInterval = 240000;

	private RemoteDataService():base()
	{
			bup();
			rA.gvb.BsA += ClearLinks;
	}

	private void ClearLinks()
	{
			if (linkUrls != null)
			{
					linkUrls.Clear();
			}
	}


	public override void LoadSettings()
	{
			base.OJB = true;
			bun = false;
			DownloadLinkList();
	}

	public override void ResetState()
	{
			// Setting bun makes any download still in flight discard its result when its handler
			// runs.
			bun = true;
			yac = null;
			wUA.Enabled = false;
			base.OJB = false;
	}

	
	private void DownloadLinkList()
	{
			try
			{
					WebClient webClient = new WebClient();
					webClient.DownloadStringCompleted += OnLinkListDownloaded;
					webClient.DownloadStringAsync(new Uri(rA.Dy.mLb.tOA));
			}
			catch (Exception exception)
			{
					Wc.Error(exception, "Could not load the news page");
			}
	}

	private void OnLinkListDownloaded(object sender, DownloadStringCompletedEventArgs e)
	{
			if (bun)
			{
					return;
			}
			if (e.Cancelled || e.Error != null)
			{
					if (e.Error != null)
					{
							Wc.Debug(e.Error, "Could not download the news page");
					}
					else
					{
							Wc.Debug("The news page download was cancelled.");
					}
					// A failed or cancelled link-page download is retried through wUA after 20 s.
					wUA.Interval = 20000;
					wUA.Enabled = true;
					return;
			}
			try
			{
					if (linkUrls == null)
					{
							linkUrls = new List<string>();
					}
					else
					{
							linkUrls.Clear();
					}
					using (StringReader stringReader = new StringReader(e.Result))
					{
							string item;
							while ((item = stringReader.ReadLine()) != null)
							{
									// Keeps every line that starts with the 13-character prefix
									// <li><a href=" and stores the URL that follows it, up to
									// its closing quote.
									if (item.StartsWith("<li><a href=\""))
									{
											string url = item.Substring(13);
											int quoteIndex = url.IndexOf('"');
											// A line with no closing quote keeps everything after
											// the prefix.
											linkUrls.Add(quoteIndex >= 0 ? url.Substring(0, quoteIndex) : url);

									}
							}
					}

					if (linkUrls.Count == 0)
					{
							Wc.Error("Could not open any links in the news feed");
							// An empty link list retries sooner, after 15 s.
							wUA.Interval = 15000;
							wUA.Enabled = true;
					}
					else
					{
							if (!bun)
							{
									this.DownloadRandomRecords();
							}
					}
			}
			catch (Exception exception1)
			{
					Wc.Error(exception1, "An error occurred while parsing the news page");
			}
	}
		protected override void DownloadRandomRecords()
		{
				try
				{
						// With no links yet, the link page is fetched instead, and its handler
						// calls back here once it has links.
						if (linkUrls == null || linkUrls.Count == 0)
						{
								DownloadLinkList();
								return;
						}
						WebClient webClient = new WebClient();
						webClient.DownloadStringCompleted += OnRecordsDownloaded;
						Random random = new Random();
						// The upper bound is exclusive, so with 5 links the index is 0 to 4.
						int num = random.Next(0, linkUrls.Count);
						webClient.DownloadStringAsync(new Uri(linkUrls[num]));
				}
				catch (Exception exception)
				{
						Wc.Error(exception, "Could not parse the task feed");
				}
		}


	private void OnRecordsDownloaded(object sender, DownloadStringCompletedEventArgs e)
	{
			if (bun)
			{
					return;
			}
			if (e.Cancelled || e.Error != null)
			{
					if (e.Error != null)
					{
							Wc.Debug(e.Error, "Could not download the mission64 page");
					}
					else
					{
							Wc.Debug("The mission64 page download was cancelled.");
					}
					// A failed or cancelled record download retries after 30 s.
					wUA.Interval = 30000;
					wUA.Enabled = true;
					return;
			}
			try
			{


					if (yac == null)
					{
							yac = new List<BY>();
					}
					else
					{
							// Clearing here drops the previous records even if this parse finds
							// none.
							yac.Clear();
					}


					Configuration configuration = new Configuration();
				configuration.CultureInfo = CultureInfo.GetCultureInfo("en-US");
				configuration.Delimiter = ";";


				// With no header row, every line is read as data, and the marker scan below skips
				// what comes before the records.
				configuration.HasHeaderRecord = false;

					configuration.RegisterClassMap<gp>();


					using (CsvReader streamReaderRaw = new CsvReader(new StringReader(e.Result), configuration))
					{
							// Rows are skipped until one whose trimmed raw text is exactly
							// "missionscsv". Later rows are parsed until one starts with "<p>*",
							// which ends the read.
							Boolean isMission = false;
							while (streamReaderRaw.Read())
							{
									if (isMission)
									{

											if (streamReaderRaw.Context.RawRecord.StartsWith("<p>*"))
									{
										break;
									}

									try
									{
											BY m = streamReaderRaw.GetRecord<BY>();
										m.h6b = BY.AaC.Mbj;

										// esj takes mb as X and bk as Y, both narrowed to float.
										m.esj=new PointF((float)m.mb,(float)m.bk);

										yac.Add(m);

									}

									catch (Exception exception1)
									{
											// A row that fails to convert is skipped, and reading
											// continues.
											Wc.Debug(exception1, "Could not read the mission record: " + streamReaderRaw.Context.RawRecord);
									}
									}

									else

									{
									if (streamReaderRaw.Context.RawRecord.Trim() == "missionscsv")
									{
										isMission = true;
									}
									}

							}
					}
					MNB(BY.AaC.Mbj);
			}
			catch (Exception exception)
			{
					Wc.Error(exception, @"An error occurred while parsing the mission64 list");
			}
			// If ResetState ran meanwhile, the new records are dropped and wUA stays off.
			if (bun)
			{
					this.yac = null;
					return;
			}
			wUA.Interval = this.refreshInterval;
			wUA.Enabled = true;
	}
			

	public static readonly string SourceTag = "Mission64.com";
}
