/*
 * Parses the news list page with HtmlAgilityPack into MFNewsInfo objects and a list version
 * string. The results stay on the instance in NewsInfoList and listVersion, and the caller reads
 * them after ParseNewsList returns. Each call refills the same list, so earlier references see it
 * change.
 */
using System;
using System.Collections.Generic;

using HtmlAgilityPack;

namespace LibBizNews.HTML
{
    public class MFNewsHTMLControl
    {
        /// <summary>
        /// Not reset at the start of a parse: if a page has no list_version element, the value from
        /// an earlier parse remains.
        /// </summary>
        internal string listVersion;
        internal List<MFNewsInfo> NewsInfoList { get; set; } = new List<MFNewsInfo>();

        internal void ParseNewsList(string htmlString)
        {
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(htmlString);
            
            // When the page has no element with this id, the method returns before clearing
            // anything, so the previous list and version stay in place.
            HtmlNode newsNode = doc.GetElementbyId("mapfannews");
            if(newsNode != null)
            {
                NewsInfoList.Clear();

                foreach(var node in newsNode.ChildNodes)
                {
                    // Text and whitespace nodes between elements carry no attributes, and this
                    // check skips them.
                    if(node.Attributes.Count == 0)
                    {
                        continue;
                    }

                    if(node.Attributes["id"] != null && string.Equals(node.Attributes["id"].Value, "list_version"))
                    {
                        listVersion = node.InnerHtml;
                        continue;
                    }

                    if(node.Attributes["title"] != null && string.Equals(node.Attributes["title"].Value, "news"))
                    {
                        var newsInfo = new MFNewsInfo();

                        foreach(var childNode in node.ChildNodes)
                        {
                            if(childNode.Attributes.Count == 0)
                            {
                                continue;
                            }

                            // Each field is chosen by its title attribute, and titles not listed
                            // here are ignored.
                            switch(childNode.Attributes["title"].Value)
                            {
                                case "news_id":
                                    int newsId;
                                    // This continue applies to the enclosing foreach, so an
                                    // unparsable value is skipped and the field keeps its default;
                                    // for example, a news_id of "abc" leaves NewsId at 0.
                                    if(!Int32.TryParse(childNode.InnerHtml, out newsId))
                                    {
                                        continue;
                                    }
                                    newsInfo.NewsId = newsId;
                                    break;

                                case "delivery_date":
                                    DateTime deliveryDate;
                                    // Only exactly eight digits (year, month, day) are accepted,
                                    // read with the current culture because the provider is null.
                                    if(!DateTime.TryParseExact(childNode.InnerHtml, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out deliveryDate))
                                    {
                                        continue;   
                                    }
                                    newsInfo.DeliveryDate = deliveryDate;
                                    break;

                                case "title":
                                    newsInfo.Title = childNode.InnerHtml;
                                    break;

                                case "level":
                                    int level;
                                    if(!Int32.TryParse(childNode.InnerHtml, out level))
                                    {
                                        continue;
                                    }
                                    newsInfo.Level = level;
                                    break;

                                case "url":
                                    newsInfo.Url = childNode.InnerHtml;
                                    break;
                            }
                        }

                        // Every parsed item starts as unread, stamped with the local time of the
                        // parse.
                        newsInfo.Status = (int)NewsStatus.Unread;
                        newsInfo.CreateAt = DateTime.Now;
                        NewsInfoList.Add(newsInfo);
                    }
                }
            }
        }
    }
}
