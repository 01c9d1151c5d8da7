// Stand-in for the Unity scene and its game loop, in the console.
using System;
using System.Threading;
using UnityEngine;

public class Game
{
    public Ball ball = new();
    public Player player = new();
    public Computer computer = new();

    public Game()
    {
        this.player.transform.position = new(-32, 0, 0);
        this.computer.transform.position = new(32, 0, 0);
        this.ball.pscoregui = new();
        this.ball.cscoregui = new();
        this.computer.ball = new GameObject { transform = this.ball.transform };
        this.ball.Start();
        this.computer.Start();
    }

    public void Frame()
    {
        // Fixed at 1/60 s every frame, unlike Unity, where deltaTime is the measured time since
        // the last frame.
        Time.deltaTime = 1 / 60f;
        this.ball.Update();
        this.player.Update();
        this.computer.Update();
        Vector3 _position = this.ball.transform.position;
        // Unity's physics would find contacts with colliders; here a paddle hit only flips x
        // within 1 unit across and 3 up or down, and a wall hit flips y past |y| 25.
        ref Vector3 _velocity = ref this.ball.rigidbody.velocity;
        foreach (MonoBehaviour _paddle in new MonoBehaviour[] { this.player, this.computer })
        {
            float _dx = _paddle.transform.position.x - _position.x;
            if (Math.Abs(_dx) < 1 && Math.Abs(_paddle.transform.position.y - _position.y) < 3 && _dx * _velocity.x > 0)
            {
                _velocity.x = -_velocity.x;
                this.ball.OnCollisionEnter(new Collision());
            }
        }

        if (Math.Abs(_position.y) > 25 && _position.y * _velocity.y > 0)
        {
            _velocity.y = -_velocity.y;
            this.ball.OnCollisionEnter(new Collision());
        }

        this.ball.transform.position = _position + _velocity * Time.deltaTime;
        this.ball.OnGUI();
    }

    public static void Main()
    {
        Game _game = new();
        while (true)
        {
            ConsoleKey _key = Console.KeyAvailable ? Console.ReadKey(true).Key : 0;
            if (_key == ConsoleKey.Escape)
            {
                return;
            }

            Input.axes["Vertical"] = _key == ConsoleKey.UpArrow ? 1 : _key == ConsoleKey.DownArrow ? -1 : 0;
            _game.Frame();
            Console.Write($"\r{_game.ball.pscoregui.text} : {_game.ball.cscoregui.text}   ball {_game.ball.transform.position.x:0} {_game.ball.transform.position.y:0}   paddles {_game.player.transform.position.y:0} {_game.computer.transform.position.y:0}   ");
            Thread.Sleep(16);
        }
    }
}
