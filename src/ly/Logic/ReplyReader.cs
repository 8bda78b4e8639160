/*
 * Reads a reply of the game's server, a JSON array of objects whose keys are the model's property
 * names, into a list of models. Each Desc and Errordesc gets the message head that ly.Command built
 * from its parameters, so every message reads 【routine】-text.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using ly.Model;

namespace ly.Logic
{
    public static class ReplyReader
    {
        /// <summary>
        /// Turns the reply text into one model per array element; msg is put before each Desc and
        /// Errordesc the server sent.
        /// </summary>
        public static List<T> Read<T>(string json, string msg) where T : Reply
        {
            List<T> list = new List<T>();
            foreach (JObject item in JArray.Parse(json))
            {
                foreach (string key in new string[] { "Desc", "Errordesc" })
                {
                    if (item[key] != null && item[key].Type == JTokenType.String)
                        item[key] = msg + (string)item[key];
                }
                list.Add(item.ToObject<T>());
            }
            return list;
        }
    }
}
