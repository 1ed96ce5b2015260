/*
 * Looks up the player's position and turns it into a city name. GetLocationPoint starts a
 * coroutine that starts the location service, waits for it, then hands the last fix to
 * GetPlayerAddress. That coroutine sends the coordinates to the geocode URL from GameSettings and
 * reads the city from the XML reply. It then passes a MyLocation to the callback given to
 * GetLocationPoint and to the _onFinished field, if set.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Xml;
using fogs.proto.msg;

public class LocationManager : MonoSingleton<LocationManager>
{
    public delegate void OnFinished(MyLocation location);

    /// <summary>
    /// Optional listener. GetPlayerAddress notifies it after the per-call callback, and also on the
    /// request-creation error path.
    /// </summary>
    public OnFinished _onFinished = null;

    public void GetLocationPoint(OnFinished onFinished)
    {
        StartCoroutine(GetPlayerLocation(onFinished));
    }

    IEnumerator GetPlayerLocation(OnFinished onFinished)
    {
        MyLocation result = new MyLocation();
        result.latitude = 0f;
        result.longitude = 0f;
        result.location = string.Empty;
        // With location turned off, the service is never started and whatever
        // Input.location.lastData holds is geocoded.
        if (!Input.location.isEnabledByUser)
        {
            StartCoroutine(GetPlayerAddress(onFinished, Input.location.lastData));
            yield break;
        }
        Input.location.Start();
        // Polls every 0.5 s while initializing, at most 40 times, so the wait is capped at about
        // 20 s; after a timeout or failure, lastData is still used.
        int maxWait = 40;
        while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0)
        {
            yield return new WaitForSeconds(0.5f);
            maxWait--;
        }

        StartCoroutine(GetPlayerAddress(onFinished, Input.location.lastData));

        // lastData was passed as a LocationInfo struct value, so stopping the service here does
        // not change the coordinates the address coroutine uses.
        Input.location.Stop();
    }

    public IEnumerator GetPlayerAddress(OnFinished onFinished, LocationInfo data)
    {
        MyLocation result = new MyLocation();
        result.latitude = data.latitude;
        result.longitude = data.longitude;

        string city = String.Empty;

        WWW www;
        try
        {
            // The coordinates go into latlng, and language=vi asks for Vietnamese names.
            string url = string.Format(GameSettings.GeocodeUrl + "?latlng={0},{1}&sensor=true&language=vi", data.latitude, data.longitude);
            www = new WWW(url);
        }
        catch (Exception e)
        {
            Debug.Log(e.Message);
            // If creating the request throws, the fixed placeholder text is reported and no
            // request is made.
            result.location = "Không";
            if (null != _onFinished)
            {
                _onFinished(result);
            }
            yield break;
        }

        // Waits for the download to finish. An empty or non-XML reply makes GetCityForXML return
        // empty, which becomes the placeholder.
        yield return www;
        city = GetCityForXML(www.text);

        if (string.IsNullOrEmpty(city))
        {
            city = "Không";
        }
        result.location = city;

        if (null != onFinished)
        {
            onFinished(result);

        }
        if (null != _onFinished)
        {
            _onFinished(result);
        }
    }

    /// <summary>
    /// Returns the short_name of the last address component in the first result whose first type is
    /// locality. Returns an empty string when the input is not XML or when the input, root, status,
    /// result or components are missing.
    /// </summary>
    private string GetCityForXML(string str)
    {
		string resultStr = string.Empty;
		if (string.IsNullOrEmpty(str))
		{
			return resultStr;
		}
		XmlDocument xmldoc = new XmlDocument();
		// With no resolver set, external DTDs or entities referenced by the reply are not fetched.
		xmldoc.XmlResolver = null;
		try
		{
			xmldoc.LoadXml(str);
		}
		catch (XmlException)
		{
			return resultStr;
		}
		XmlNode root = xmldoc.DocumentElement;
		if (null == root)
		{
			return resultStr;
		}
		// Absolute paths are used, so the reply's root element must be GeocodeResponse.
		XmlNode rootStatus = root.SelectSingleNode("/GeocodeResponse/status");
		if (null == rootStatus || rootStatus.InnerText != "OK")
		{
			return resultStr;
		}
		XmlNode rootResult = root.SelectSingleNode("/GeocodeResponse/result");
		if (null == rootResult)
		{
			return resultStr;
		}
		XmlNodeList nodeList = rootResult.SelectNodes("address_component");
		if (null == nodeList)
		{
			return resultStr;
		}
		foreach (XmlNode node in nodeList)
		{
			Debug.Log(node.SelectSingleNode("type").InnerText);
			if (node.SelectSingleNode("type").InnerText == "locality")
			{
				resultStr = node.SelectSingleNode("short_name").InnerText;
			}
		}
		return resultStr;
    }
}
