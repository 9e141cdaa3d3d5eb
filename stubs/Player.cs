// Stand-in for the Unity player: runs both scripts on the main camera, one frame an argument.
using System.Numerics;
using UnityEngine;

/// <summary>
/// Each argument is one frame: "esc" presses Escape, "gyro x y z w" sets the attitude, anything
/// else goes to CreateAGameobjByScrenPoint.
/// </summary>
static class Player {
    static void Main(string[] frames) {
        var cameraMove = new CameraMove();
        var scripts = new Scripts();
        cameraMove.SendMessage("Start");
        foreach (var frame in frames) {
            var words = frame.Split(' ');
            Input.key = frame == "esc" ? KeyCode.Escape : null;
            if (words[0] == "gyro")
                Input.gyro.attitude = new Quaternion(float.Parse(words[1]), float.Parse(words[2]), float.Parse(words[3]), float.Parse(words[4]));
            else if (frame != "esc")
                scripts.CreateAGameobjByScrenPoint(frame);
            cameraMove.SendMessage("Update");
            scripts.SendMessage("Update");
        }
        System.Console.WriteLine($"Camera {Camera.main.transform.rotation.AsVector4():0.####}");
        foreach (var gameObj in Object.scene)
            System.Console.WriteLine($"{gameObj.name} {gameObj.transform.position:0.##} {gameObj.transform.rotation.AsVector4():0.####} {gameObj.GetComponent<MeshRenderer>().material.mainTexture.name}");
    }
}
