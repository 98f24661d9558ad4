using System;
using System.Collections.Generic;

namespace TransportMapMaui.Models
{
    /// <summary>
    /// Представляет граф.
    /// </summary>
    /// <typeparam name="T">Тип вершин графа.</typeparam>
    public class Graph<T>
    {
        /// <summary>
        /// Получает список смежности графа.
        /// </summary>
        public Dictionary<T, HashSet<T>> AdjacencyList { get; } = new ();

        /// <summary>
        /// Создает новый экземпляр класса <see cref="Graph{T}"/>.
        /// </summary>
        public Graph()
        {
        }

        /// <summary>
        /// Создает новый экземпляр класса <see cref="Graph{T}"/>.
        /// </summary>
        /// <param name="vertices">Коллекция вершин.</param>
        /// <param name="edges">Коллекция ребер.</param>
        public Graph(IEnumerable<T> vertices, IEnumerable<Tuple<T, T>> edges)
        {
            // All vertices go in before any edge, because AddEdge drops an edge whose ends are not
            // yet vertices.
            foreach (var vertex in vertices)
                AddVertex(vertex);

            foreach (var edge in edges)
                AddEdge(edge);
        }

        /// <summary>
        /// Добавляет вершину в граф.
        /// </summary>
        /// <param name="vertex">Вершина, которую необходимо добавить.</param>
        public void AddVertex(T vertex)
        {
            // Re-adding an existing vertex replaces its neighbour set, so every edge already
            // attached to it is lost from that side.
            AdjacencyList[vertex] = new HashSet<T>();
        }

        /// <summary>
        /// Добавляет ребро в граф.
        /// </summary>
        /// <param name="edge">Ребро, которое необходимо добавить.</param>
        public void AddEdge(Tuple<T, T> edge)
        {
            // An edge with an unknown end is silently ignored rather than creating the vertex.
            if (AdjacencyList.ContainsKey(edge.Item1) &&
                AdjacencyList.ContainsKey(edge.Item2))
            {
                // Edges are stored in both directions, so the graph is undirected; a duplicate
                // edge is absorbed by the HashSet.
                AdjacencyList[edge.Item1].Add(edge.Item2);
                AdjacencyList[edge.Item2].Add(edge.Item1);
            }
        }

        /// <summary>
        /// Вычисляет функцию поиска кратчайшего пути из заданной начальной вершины.
        /// </summary>
        /// <param name="graph">Граф, в котором происходит поиск пути.</param>
        /// <param name="start">Начальная вершина.</param>
        /// <returns>Функция, которая для заданной вершины возвращает путь от <paramref name="start"/>
        /// до нее.</returns>
        public Func<T, IEnumerable<T>> ShortestPathFunction(
            Graph<T> graph, T start)
        {
            // Maps each reached vertex to the vertex it was first reached from. Breadth-first
            // order makes that the step of a path with the fewest edges.
            var previous = new Dictionary<T, T>();

            var queue = new Queue<T>();
            queue.Enqueue(start);

            // Метод в ширину
            while (queue.Count > 0)
            {
                var vertex = queue.Dequeue();

                // Throws if start is not a vertex of the given graph. The graph parameter is
                // searched, not this instance.
                foreach (var neighbor in graph.AdjacencyList[vertex])
                {
                    if (!previous.ContainsKey(neighbor))
                    {
                        previous[neighbor] = vertex;
                        queue.Enqueue(neighbor);
                    }
                }
            }

            // The search runs once here; the returned function only walks the stored predecessors,
            // so it reflects the graph as it was at this call.
            return v =>
            {
                var path = new List<T>();
                var curr = v;

                // For a vertex that was never reached, the previous lookup throws
                // KeyNotFoundException. Callers may only ask for vertices connected to start.
                while (!curr.Equals(start))
                {
                    path.Add(curr);
                    curr = previous[curr];
                }

                // The walk collects vertices from the target back to start, so the list is
                // reversed to run from start to target.
                path.Add(start);
                path.Reverse();

                return path;
            };
        }
    }
}
