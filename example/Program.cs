// Does the engine's part: builds the floor from its scene and calls FloorEdit as Unity does.
using System.Reflection;
using UnityEngine;

// Builds Floor with a Center child holding the sprite and collider plus Left and Right, then
// drives FloorEdit through Start, ReSet(3, 40, 12) and, after count becomes 5, OnValidate,
// printing each result.
var sprite = new UISprite();
var box = new BoxCollider2D();
var end = new BoxCollider2D();
var right = new Transform("Right");
var floor = new Transform("Floor", new Transform("Center", sprite, box), new Transform("Left"), right);
var edit = new FloorEdit { transform = floor };
var type = typeof(FloorEdit);
var hidden = BindingFlags.NonPublic | BindingFlags.Instance;
// Private members are reached by reflection; a misspelled name gives null and a
// NullReferenceException here.
type.GetField("end", hidden).SetValue(edit, end);
type.GetMethod("Start", hidden).Invoke(edit, null);
edit.ReSet(3, 40, 12);
Print();
type.GetField("count", hidden).SetValue(edit, 5);
type.GetMethod("OnValidate", hidden).Invoke(edit, null);
Print();

void Print() => System.Console.WriteLine($"{floor.localPosition.x},{floor.localPosition.y} {sprite.width} {box.size.x}x{box.size.y} {box.offset.x},{box.offset.y} {end.offset.x},{end.offset.y} {right.localPosition.x}");
