/*
 * Registers a bridge creator for IFamilyLoadOptions. create builds one instance, whose constructor
 * adds it to MapOfBridgeCreators, and the static field keeps that instance referenced.
 */
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{
internal unsafe class IFamilyLoadOptionsBridgeCreator : InterfaceBridgeCreator
{
/// <summary>
/// Registers this InterfaceBridgeCreator object.
/// </summary>
 public static new void create()
 {
  s_bridgeCreator =
   new IFamilyLoadOptionsBridgeCreator();
 }

 private IFamilyLoadOptionsBridgeCreator()
 {
MapOfBridgeCreators.add(typeof(IFamilyLoadOptions), this);
 }

 private static IFamilyLoadOptionsBridgeCreator s_bridgeCreator;
}}
