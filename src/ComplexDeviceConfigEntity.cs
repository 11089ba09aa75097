/*
 * Holds the complex-device section of the balance config as a protobuf message and answers lookups
 * against it. UpdateConfig must first store a ConfigComplexDevices message, because both getters
 * read the stored message without a null check.
 */
using CookingFriends;
using Google.Protobuf;
using Google.Protobuf.Collections;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

public class ComplexDeviceConfigEntity : IConfigEntity
{
    private ConfigComplexDevices configComplexDevices;

    public IMessage Message
    {
        get { return configComplexDevices; }
    }

    public MessageParser MessageParser
    {
        get { return ConfigComplexDevices.Parser; }
    }

    public void UpdateConfig(IMessage configMessage)
    {
        configComplexDevices = configMessage as ConfigComplexDevices;
        if (configComplexDevices == null)
        {
            Debug.LogError("Message is not ConfigComplexDevices!");
        }
    }

    public RepeatedField<ComplexDeviceConfig> GetComplexDevicesConfigs()
    {
        return configComplexDevices.ComplexDevices;
    }
    /// <summary>
    /// Scans in config order and returns the first entry whose type matches. Returns null when none
    /// match, so callers need to check the result.
    /// </summary>
    public ComplexDeviceConfig GetComplexDeviceConfig(ComplexDeviceTypeID complexDeviceTypeId)
    {
        foreach (ComplexDeviceConfig complexDeviceConfig in configComplexDevices.ComplexDevices)
        {
            if (complexDeviceConfig.ComplexDeviceTypeID == complexDeviceTypeId)
            {
                return complexDeviceConfig;
            }
        }

        return null;
    }
}
